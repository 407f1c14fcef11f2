// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação das informações da folha dos empregados já cadastrados.
using System;
using WK.Importacao;
using WK.Radar.Folha.Objetos;
using WK.Radar.Importacao;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoAdicionalFolha : RadarImportacaoReflection
	{
		public ImportacaoAdicionalFolha(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
			AtualizarCadastro = true;
		}

		/// <summary>O funcionário cadastrado, com as informações da folha (criadas se não as tem).</summary>
		protected override object CriaRegistro(Type tipo, ISupportImportacao importacao, string[] valores)
		{
			Funcionario funcionario = (Funcionario)base.CriaRegistro(tipo, importacao, valores);
			if (funcionario.GetInformacaoAdicional(Modulo.Folha) == null)
				funcionario.SetInformacaoAdicional(Modulo.Folha, new FuncionarioFolhaInformacaoAdicional(funcionario));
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
