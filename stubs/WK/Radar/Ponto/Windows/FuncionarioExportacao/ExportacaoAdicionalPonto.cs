// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): exportação das informações do ponto dos empregados filtrados
// (os que não as têm ficam de fora); o campo 1 é a matrícula (o Id do empregado).
using WK.Importacao;
using WK.Radar.Objetos;

namespace WK.Radar.Ponto.Windows.FuncionarioExportacao
{
	public class ExportacaoAdicionalPonto : ExportacaoReflection
	{
		public ExportacaoAdicionalPonto(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		protected override object PegaProximoRegistro()
		{
			Funcionario funcionario;
			while ((funcionario = base.PegaProximoRegistro() as Funcionario) != null)
			{
				FuncionarioInformacaoAdicional informacao = funcionario.GetInformacaoAdicional(Modulo.Ponto);
				if (informacao != null)
					return informacao;
			}
			return null;
		}

		protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
		{
			if (campo.Codigo == 1)
				return ((FuncionarioInformacaoAdicional)objeto).Funcionario.Id;
			return base.GetValorReflection(objeto, campo);
		}
	}
}
