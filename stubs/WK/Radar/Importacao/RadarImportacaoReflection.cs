// Stand-in do framework WK: importação por reflexão dos cadastros do Radar: o registro do arquivo cuja chave já está
// cadastrada atualiza o cadastrado (quando a importação atualiza o cadastro e o consiste), os outros são incluídos.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;

namespace WK.Radar.Importacao
{
	public class RadarImportacaoReflection : ImportacaoReflection
	{
		public RadarImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		/// <summary>Os registros já cadastrados são atualizados pelos do arquivo (senão são recusados).</summary>
		public bool AtualizarCadastro { get; set; }

		/// <summary>O registro cadastrado com a chave do arquivo, ou um novo.</summary>
		protected override object CriaRegistro(Type tipo, ISupportImportacao importacao, string[] valores)
		{
			object novo = base.CriaRegistro(tipo, importacao, valores);
			IDictionary<CampoDisponivelReflection, object> chave = ValoresChave(novo, valores);
			ISupportChaveImportacao cadastro = importacao as ISupportChaveImportacao;
			object origem = null;
			if (cadastro != null && chave.Count > 0)
				origem = cadastro.Registros().Cast<object>().FirstOrDefault(r => chave.All(c => Object.Equals(ReflectionHelper.GetPropertyValue(r, c.Key.BindingProperty), c.Value)));
			if (origem != null && !AtualizarCadastro)
				throw new WKBizException("Registro " + String.Join(" / ", chave.Values) + " já cadastrado (a importação não atualiza o cadastro).");
			if (!ConsisteAtualizacaoRegistro(origem))
				throw new WKBizException("Registro " + String.Join(" / ", chave.Values) + " não pode ser atualizado.");
			return origem ?? novo;
		}

		/// <summary>O registro já cadastrado (null: registro novo) pode ser atualizado pela importação.</summary>
		protected virtual bool ConsisteAtualizacaoRegistro(object origem)
		{
			return true;
		}
	}
}
