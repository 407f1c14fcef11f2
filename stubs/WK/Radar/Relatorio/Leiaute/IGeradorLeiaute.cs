// Stand-in do framework WK: gerador que recebe o documento preenchido de um leiaute e o entrega (arquivo, tela).
namespace WK.Radar.Relatorio.Leiaute
{
	public interface IGeradorLeiaute
	{
		/// <summary>Entrega o documento; devolve o arquivo gravado.</summary>
		string Gera(string titulo, string documento);
	}
}
