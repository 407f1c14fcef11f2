// Stand-in do framework WK: caixa do código de cargos (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class CargoTextBox : F4TextBox
	{
		public uint IdCargo
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		/// <summary>O registro do código digitado; null se não há.</summary>
		public Cargo CargoSelecionado
		{
			get { return Le(Codigo); }
		}

		private Cargo Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Cargo>(RadarInstance.EmpresaAtual.Empresa, "cargos").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Cargo registro = Le(codigo);
			return registro == null ? null : registro.Descricao;
		}
	}
}
