// Stand-in do framework WK: caixa do código de sindicatos (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class SindicatoTextBox : F4TextBox
	{
		public uint IdSindicato
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		private WK.Radar.Folha.Objetos.SindicatoEmpregados Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<WK.Radar.Folha.Objetos.SindicatoEmpregados>(RadarInstance.EmpresaAtual.Empresa, "sindicatos").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			WK.Radar.Folha.Objetos.SindicatoEmpregados registro = Le(codigo);
			return registro == null ? null : registro.Nome;
		}
	}
}
