// Stand-in do framework WK: mensagem "de / para" do log de uma alteração.

namespace WK.Radar.Objetos
{
	public class MessageDePara
	{
		/// <summary>O texto de antes difere do de depois.</summary>
		public bool RegistroFoiAlterado() { return De != Para; }
		public string De { get; set; }
		public string Para { get; set; }
	}
}
