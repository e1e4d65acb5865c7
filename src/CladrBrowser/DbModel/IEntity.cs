/*
 * Defines the contract for address-hierarchy entities. IEntityBase holds the record fields, and
 * IEntity adds owner and grand-owner navigation, child loading and composed names. IEntity<TOwn,
 * TChild> gives the owner and children list concrete types. Each entity carries a presenter that
 * can hand the entity back, linking the model and its view.
 */
using CladrBrowser.Interfaces;
using System.Collections;
using System.Collections.Generic;
using System;

namespace CladrBrowser.DbModel {
  /// <summary>
  /// Values are explicit and not contiguous, so integer casts depend on them staying as written.
  /// </summary>
  public enum EntityType { 
    Actual = 0,
    Renamed = 50,
    RelationChanged = 51,
    Reserved = 98,
    NotExists = 99
  }

  public interface IEntity: IEntityBase {
    IEntityPresenter Presenter { get; set; }
    IEnumerable<IEntity> GetChildren();

    bool IsEmpty { get; }
    bool IsCity { get; }
    bool ChildrenLoaded { get; }

    bool CanValidateIndex { get; }
    
    string FullName { get; }
    string FullSocr { get; }

    string ParentFullName { get; }
    string ParentFullNameWOIndex { get; }

    int Level { get; }
    bool SocrFirst { get; }

    IEntity GetOwner();
    IEntity GetGrandOwner();
    void Invalidate();
  }


  public interface IEntity<TOwn, TChild>: IEntity
                                                         where TOwn: IEntity
                                                         where TChild : IEntity {
    TOwn Owner { get; }

    // отношение Один-Ко-Многим
    List<TChild> Children { get; }

  }


  public interface IEntityBase {
    string Code { get; }
    string Name { get; }
    string Socr { get; }
    string Index { get; }
    EntityType Type { get; }
  }
}
