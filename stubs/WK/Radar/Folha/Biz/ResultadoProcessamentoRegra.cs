// Stand-in do framework WK: o que a regra de um evento produziu.
using System.Collections.Generic;
using WK.Radar.Folha.Objetos;

namespace WK.Radar.Folha.Biz
{
	public class ResultadoProcessamentoRegra
	{
		public List<FolhaFuncionarioInfo> InformacoesFolha { get; } = new List<FolhaFuncionarioInfo>();
	}
}
