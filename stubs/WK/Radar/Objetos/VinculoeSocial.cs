// Stand-in do framework WK: identificação de um vínculo no eSocial (a matrícula do trabalhador).
namespace WK.Radar.Objetos
{
	public class VinculoeSocial
	{
		public string Codigo { get; set; }
	}
}
