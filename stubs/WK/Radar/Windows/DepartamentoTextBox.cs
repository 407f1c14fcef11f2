// Stand-in do framework WK: caixa do código de departamentos (F4), com a descrição do registro ao lado.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class DepartamentoTextBox : F4TextBox
	{
		public uint IdDepartamento
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		private Departamento Le(uint codigo)
		{
			if (!RadarInstance.TemEmpresaAberta || codigo == 0)
				return null;
			return RadarDados.Le<Departamento>(RadarInstance.EmpresaAtual.Empresa, "departamentos").FirstOrDefault(r => r.Id == codigo);
		}

		protected override string GetDescricao(uint codigo)
		{
			Departamento registro = Le(codigo);
			return registro == null ? null : registro.Nome;
		}
	}
}
