// Stand-in do módulo Ponto (WK.Radar.Ponto.Windows): importação das informações do ponto dos empregados já cadastrados.
using System;
using WK.Importacao;
using WK.Radar.Importacao;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Objetos;

namespace WK.Radar.Ponto.Windows.FuncionarioImportacao
{
	public class ImportacaoAdicionalPonto : RadarImportacaoReflection
	{
		public ImportacaoAdicionalPonto(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
			AtualizarCadastro = true;
		}

		/// <summary>O funcionário cadastrado, com as informações do ponto (criadas se não as tem).</summary>
		protected override object CriaRegistro(Type tipo, ISupportImportacao importacao, string[] valores)
		{
			Funcionario funcionario = (Funcionario)base.CriaRegistro(tipo, importacao, valores);
			if (funcionario.GetInformacaoAdicional(Modulo.Ponto) == null)
				funcionario.SetInformacaoAdicional(Modulo.Ponto, new FuncionarioPontoInformacaoAdicional(funcionario, false));
			return funcionario;
		}

		protected override bool ConsisteAtualizacaoRegistro(object origem)
		{
			if (origem == null)
				throw new WKBizException(Funcionario.DescricaoTela + " não cadastrado.");
			return true;
		}
	}
}
