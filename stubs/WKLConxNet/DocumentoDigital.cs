// Stand-in do WKLConxNet: documento digital (GED) vinculado a um registro do Radar.
using System;

namespace WKLConxNet
{
	[Serializable]
	public class DocumentoDigital
	{
		public EGDProcessoNet Processo { get; set; }
		public string Chave { get; set; }
		public string Arquivo { get; set; }
		public ushort IdFilial { get; set; }
		/// <summary>Campos de indexação ("campo=valor", um por linha).</summary>
		public string Campos { get; set; }
		public DateTime Data { get; set; }
	}
}
