// Stand-in do framework WK: propriedades do governo (tabelas legais) gravadas no armazém da empresa aberta.
using System;
using WK.Radar;
using WK.Radar.Data;

namespace WK.Objetos
{
	[Serializable]
	public class PropriedadesGoverno
	{
		public const string Arquivo = "propriedadesgoverno";

		/// <summary>As propriedades gravadas (vazias se não há).</summary>
		public static PropriedadesGoverno Le()
		{
			if (RadarInstance.EmpresaAtual == null)
				return new PropriedadesGoverno();
			var lista = RadarDados.Le<PropriedadesGoverno>(RadarInstance.EmpresaAtual.Empresa, Arquivo);
			return lista.Count > 0 ? lista[0] : new PropriedadesGoverno();
		}
	}
}
