// Stand-in do módulo Folha (WK.Radar.Folha.Windows): importação do código eSocial dos empregados já cadastrados.
using WK.Importacao;
using WK.Radar.Importacao;
using WK.Radar.Objetos;

namespace WK.Radar.Folha.Windows.FuncionarioImportacao
{
	public class ImportacaoCodigoeSocial : RadarImportacaoReflection
	{
		public ImportacaoCodigoeSocial(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
			AtualizarCadastro = true;
		}

		/// <summary>Só atualiza: o registro do arquivo tem de estar cadastrado.</summary>
		protected override bool ConsisteAtualizacaoRegistro(object origem)
		{
			if (origem == null)
				throw new WKBizException(Funcionario.DescricaoTela + " não cadastrado.");
			return true;
		}
	}
}
