// Stand-in do framework WK: importação por reflexão dos cadastros do Radar (tipo de cada campo e consistência
// do registro já cadastrado).
using System;
using System.Reflection;
using WK.Importacao;

namespace WK.Radar.Importacao
{
	public class RadarImportacaoReflection : ImportacaoReflection
	{
		public RadarImportacaoReflection(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
			: base(camposDisponiveis, tipoObjeto, tipoBiz)
		{
		}

		/// <summary>Tipo do valor do campo: o da propriedade ligada a ele no objeto.</summary>
		protected virtual Type GetCampoType(object objeto, CampoDisponivelReflection campo)
		{
			PropertyInfo propriedade = objeto == null || campo.BindingProperty == null ? null : objeto.GetType().GetProperty(campo.BindingProperty);
			return propriedade == null ? typeof(string) : propriedade.PropertyType;
		}

		/// <summary>O registro já cadastrado pode ser atualizado pela importação.</summary>
		protected virtual bool ConsisteAtualizacaoRegistro(object origem)
		{
			return true;
		}
	}
}
