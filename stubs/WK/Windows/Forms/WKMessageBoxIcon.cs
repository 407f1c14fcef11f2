// Stand-in do framework WK: ícone da caixa de mensagem do framework.
namespace WK.Windows.Forms
{
	public enum WKMessageBoxIcon
	{
		None,
		Information,
		Question,
		Warning,
		Error
	}
}
