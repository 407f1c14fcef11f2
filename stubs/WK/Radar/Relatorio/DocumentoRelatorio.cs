// Stand-in do framework WK: documento de um relatório, montado dos dados do armazém como texto.
namespace WK.Radar.Relatorio
{
	public abstract class DocumentoRelatorio
	{
		public abstract string Titulo { get; }

		public abstract string Gera(AbreEmpresaResult empresa);
	}
}
