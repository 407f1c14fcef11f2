// Stand-in do framework WK: contexto em que as regras processam os eventos calculados de um funcionário.
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class ContextoCalculoFuncionarioSimplificado
	{
		public ContextoCalculoFuncionarioSimplificado(Funcionario funcionario, ParametrosComposicaoValores parametros)
		{
			Funcionario = funcionario;
			Parametros = parametros;
			EventoBiz = new EventoBiz(parametros.Empresa);
			RegraBiz = new RegraBiz(parametros.Empresa);
			Ocorrencias = new OcorrenciaCollection();
		}

		public Funcionario Funcionario { get; private set; }

		public ParametrosComposicaoValores Parametros { get; private set; }

		public EventoBiz EventoBiz { get; private set; }

		public RegraBiz RegraBiz { get; private set; }

		public OcorrenciaCollection Ocorrencias { get; private set; }
	}
}
