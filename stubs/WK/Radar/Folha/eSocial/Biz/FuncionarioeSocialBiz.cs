// Stand-in do módulo Folha eSocial (WK.Radar.Folha.eSocial.Biz): dados do trabalhador para o eSocial; a sucessão de
// vínculo de cada funcionário fica em sucessoesvinculo.xml da empresa.
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.eSocial.Biz
{
	public class FuncionarioeSocialBiz
	{
		public const string Arquivo = "sucessoesvinculo";

		public FuncionarioeSocialBiz(AbreEmpresaResult empresa, TipoIdentificacaoAmbiente ambiente)
		{
			Empresa = empresa;
			Ambiente = ambiente;
		}

		public AbreEmpresaResult Empresa { get; private set; }
		public TipoIdentificacaoAmbiente Ambiente { get; private set; }

		/// <summary>A sucessão de vínculo do funcionário; null se ele não veio de outra empresa.</summary>
		public SucessaoVinculo GetSucessaoVinculo(uint idFuncionario)
		{
			return RadarDados.Le<SucessaoVinculo>(Empresa.Empresa, Arquivo).FirstOrDefault(s => s.IdFuncionario == idFuncionario);
		}
	}
}
