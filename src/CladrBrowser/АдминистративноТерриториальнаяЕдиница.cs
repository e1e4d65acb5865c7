namespace CladrBrowser
{
	/// <summary>Административно территориальная Единица</summary>
	public enum АдминистративноТерриториальнаяЕдиница
	{
		/// <summary>Регион</summary>
		Регион,
		/// <summary>Район</summary>
		Район,
		/// <summary>Город</summary>
		Город,
		/// <summary>Улица</summary>
		Улица
	}
}
