// Stand-in do framework WK: transferência sem ônus de um funcionário entre empresas/filiais do grupo.
using System;

namespace WK.Radar.Folha.Objetos
{
	public class TransferenciaSemOnus
	{
		public string EmpresaOrigem { get; set; }

		public uint IdFuncionarioOrigem { get; set; }

		public string EmpresaDestino { get; set; }

		public uint IdFuncionarioDestino { get; set; }

		public DateTime Data { get; set; }
	}
}
