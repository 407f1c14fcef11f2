// Stand-in do framework WK: registro do log de processos do Radar (inclusões, alterações e exclusões feitas pelos editores).
using System;

namespace WK.Radar.Integracao.Radar.RadarLog
{
	public class RegistroLog
	{
		public DateTime Data { get; set; }

		public TipoProcessoLog Tipo { get; set; }

		/// <summary>"Inclusão", "Exclusão", "Alteração (de)" ou "Alteração (para)".</summary>
		public string Operacao { get; set; }

		public int Registro { get; set; }

		public string Texto { get; set; }

		public uint IdUsuario { get; set; }
	}
}
