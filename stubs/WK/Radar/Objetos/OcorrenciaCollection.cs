// Stand-in do framework WK: ocorrências juntadas por um processo.
using System;
using System.Collections;
using System.Collections.Generic;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class OcorrenciaCollection : IEnumerable
	{
		private readonly List<OcorrenciaException> itens = new List<OcorrenciaException>();

		public void Add(OcorrenciaException ocorrencia)
		{
			itens.Add(ocorrencia);
		}

		public void AddRange(OcorrenciaCollection ocorrencias)
		{
			itens.AddRange(ocorrencias.itens);
		}

		public int Count
		{
			get { return itens.Count; }
		}

		public OcorrenciaException this[int indice]
		{
			get { return itens[indice]; }
		}

		public IEnumerator GetEnumerator()
		{
			return itens.GetEnumerator();
		}
	}
}
