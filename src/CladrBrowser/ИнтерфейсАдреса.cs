using Cladr;
using CladrBrowser.DbModel;
using System;

namespace CladrBrowser {
  public interface ICanSkipFocus {
    bool NeedFocus();
  }

  /// <summary>
  /// An address held as separate field strings, plus the descriptor, hash and heuristic link used
  /// to match it against the classifier database.
  /// </summary>
  public interface ИнтерфейсАдреса {

    string Страна { get; }
    string Индекс { get; }
    string Регион { get; }
    string Район  { get; }
    string Город  { get; }
    string Улица  { get; }
    string Дом    { get; }
    string Корпус { get; }
    string Строение { get; }
    string Квартира { get; }
    string ДополнительнаяИнформация { get; }


    /// <summary>
    /// Формируется как строка из целочисленных идентификаторов элементов групп:
    /// 
    /// объект КЛАДР.Страна.Идентификатор + "|" +
    /// объект КЛАДР.Регион.Идентификатор + "|" +
    /// объект КЛАДР.Район.Идентификатор  + "|" +
    /// объект КЛАДР.Город.Идентификатор  + "|" +
    /// объект КЛАДР.Улица.Идентификатор  + "|" +
    /// [объект КЛАДР.Дом.Идентификатор + "|" +
    /// [объект КЛАДР.Корпус.Идентификатор + "|" +
    /// [объект КЛАДР.Строение.Идентификатор + "|" +
    /// объект КЛАДР.Квартира.Идентификатор
    /// </summary>
    string Дескриптор { get; }
    string ТекстАдреса { get; }
    bool IsEmpty { get; }



    /// <summary>
    /// Адрес без связей с Кладром.
    /// </summary>
    bool Invalid { get; set; }


    /// <summary>
    /// Установлено если адрес в процессе восстановления его дескриптора
    /// после его эвристического нахождения/подбора при наличии значений 
    /// у полей адреса.
    /// </summary>
    bool Checking { get; set; }

    
    /// <summary>
    /// Часовое время, хеш-код дескриптора адреса. Используется для быстрого сравнения адресов.
    /// </summary>
    uint HashCode { get; set; }

    /// <summary>
    /// Часовое время, ссылка на объект который эвристически подошел к данному.
    /// </summary>
    ИнтерфейсАдреса Link { get; set; }

    /// <summary>
    /// База КЛАДР.
    /// </summary>
    ИнтерфейсКЛАДР КЛАДР { get; }
  }


  /// <summary>
  /// Each field takes its own bit so that fields combine into one mask. For example, Город | Улица
  /// gives 0x0030, and Пусто (0) marks no field.
  /// </summary>
  [Flags]
  public enum ПоляАдреса {
    Пусто = 0,
    Страна = 0x0001,
    Индекс = 0x0002,
    Регион = 0x0004,
    Район = 0x0008,
    Город = 0x0010,
    Улица = 0x0020,
    Дом = 0x0040,
    Корпус = 0x0080,
    Строение = 0x0100,
    Квартира = 0x0200,
    /// <summary>
    /// The highest bit used is 0x0400, so all eleven fields fit in the low 11 bits of the int.
    /// </summary>
    ДополнительнаяИнформация = 0x0400
  }

}
