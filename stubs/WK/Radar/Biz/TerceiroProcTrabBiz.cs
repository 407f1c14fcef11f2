// Stand-in do framework WK: regras de negócio do cadastro de outros reclamantes (terceiros de processos trabalhistas) (o cadastro de funcionários em outro arquivo).
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class TerceiroProcTrabBiz : FuncionarioBiz
	{
		public TerceiroProcTrabBiz()
		{
		}

		public TerceiroProcTrabBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		protected override string Arquivo
		{
			get { return "terceirosproctrab"; }
		}

		public override TipoCadastroEmpregado TipoCadastro
		{
			get { return TipoCadastroEmpregado.TerceiroProcTrab; }
		}
	}
}
