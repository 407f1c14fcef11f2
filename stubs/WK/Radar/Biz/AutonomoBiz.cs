// Stand-in do framework WK: regras de negócio do cadastro de autônomos (o cadastro de funcionários em outro arquivo).
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public class AutonomoBiz : FuncionarioBiz
	{
		public AutonomoBiz()
		{
		}

		public AutonomoBiz(AbreEmpresaResult empresa) : base(empresa)
		{
		}

		protected override string Arquivo
		{
			get { return "autonomos"; }
		}

		public override TipoCadastroEmpregado TipoCadastro
		{
			get { return TipoCadastroEmpregado.Autonomo; }
		}
	}
}
