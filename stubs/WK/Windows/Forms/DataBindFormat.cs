// Stand-in do framework WK: formato com que o FormDataBinder passa o valor ao controle.
// Os nomes sinônimos que as telas usam têm o mesmo valor.
namespace WK.Windows.Forms
{
	public enum DataBindFormat
	{
		/// <summary>O valor vai para o controle como é (ou o seu texto).</summary>
		Nenhum = 0,
		None = 0,
		Default = 0,
		Padrao = 0,
		String = 0,
		Text = 0,

		/// <summary>O texto do controle vai ao registro como está, sem formato.</summary>
		OneWay = 1,

		/// <summary>O texto segue a máscara do controle.</summary>
		DataBindFormatMask = 2
	}
}
