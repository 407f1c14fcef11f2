// Stand-in do framework WK: caixa do código de municípios (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class MunicipioTextBox : F4TextBox
	{
		public uint IdMunicipio
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		/// <summary>Caixa dos estados (UF) que acompanha a do município.</summary>
		public ComboBox EstadosComboBox { get; set; }

		private Municipio Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Municipio>(RadarInstance.EmpresaAtual.Empresa, "municipios").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Municipio registro = Le(codigo);
			return registro == null ? null : registro.Nome;
		}
	}
}
