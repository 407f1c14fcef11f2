// Stand-in do framework WK: botões da caixa de mensagem do framework.
namespace WK.Windows.Forms
{
	public enum WKMessageBoxButtons
	{
		OK,
		OKCancel,
		YesNo,
		YesNoCancel
	}
}
