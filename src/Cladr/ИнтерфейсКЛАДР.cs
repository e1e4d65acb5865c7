namespace Cladr {
  /// <summary>
  /// База КЛАДР, к которой привязан адрес (ИнтерфейсАдреса.КЛАДР).
  /// </summary>
  public interface ИнтерфейсКЛАДР {
  }
}
