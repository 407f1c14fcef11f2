// Stand-in do WKLConxNet: documento digital (GED) com os campos de indexação que a tela informa.
using System;
using System.Collections.Generic;

namespace WKLConxNet
{
	public class GDDocNet
	{
		private readonly Dictionary<EGDCampoNet, string> campos = new Dictionary<EGDCampoNet, string>();

		public IDictionary<EGDCampoNet, string> Campos
		{
			get { return campos; }
		}

		public ushort IdFilial { get; private set; }

		public void GDAddCampoDocNet(EGDCampoNet campo, string valor)
		{
			campos[campo] = valor;
		}

		public void GDAddCampoDocNet(EGDCampoNet campo, DateTime valor)
		{
			campos[campo] = valor == DateTime.MinValue ? "" : valor.ToString("dd/MM/yyyy");
		}

		public void SetFilial(ushort idFilial)
		{
			IdFilial = idFilial;
		}
	}
}
