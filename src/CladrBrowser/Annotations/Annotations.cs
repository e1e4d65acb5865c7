namespace CladrBrowser.Annotations {
  using System;

  [Flags]
  public enum ImplicitUseKindFlags {
    /// <summary>
    /// Default combines the first three flags (value 7). InstantiatedNoFixedConstructorSignature is
    /// not included.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    Access = 1,
    Assign = 2,
    InstantiatedWithFixedConstructorSignature = 4,
    InstantiatedNoFixedConstructorSignature = 8
  }

  [Flags]
  public enum ImplicitUseTargetFlags {
    Default = Itself,
    Itself = 1,
    /// <summary>
    /// Members of entity marked with attribute are usages as well.
    /// </summary>
    Members = 2,
    WithMembers = Itself | Members
  }

}
