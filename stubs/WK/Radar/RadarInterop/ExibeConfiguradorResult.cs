// Stand-in do framework WK: resposta do configurador de relatório (gerar ou não, e para onde).
namespace WK.Radar.RadarInterop
{
	public class ExibeConfiguradorResult
	{
		public bool GerarRelatorio { get; set; }

		public Modulo Modulo { get; set; }

		public string Funcao { get; set; }

		public string Titulo { get; set; }

		/// <summary>Gerar para impressão (paginado) em vez de texto.</summary>
		public bool Impressao { get; set; }
	}
}
