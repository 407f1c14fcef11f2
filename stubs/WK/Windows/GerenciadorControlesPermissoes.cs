// Stand-in do framework WK: gerenciador dos controles que dependem de permissão (desabilita os controles sem
// permissão e os devolve ao estado anterior).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK.Radar.Windows;

namespace WK.Windows
{
	public class GerenciadorControlesPermissoes
	{
		private readonly List<Control> controlesInclusao = new List<Control>();
		private readonly Dictionary<Control, bool> estadoAnterior = new Dictionary<Control, bool>();
		private bool possuiPermissaoIncluir = true;

		/// <summary>Lista de comandos da tela.</summary>
		public RadarCommandList CommandList { get; set; }

		/// <summary>Com permissão de inclusão/alteração os controles adicionados ficam habilitados.</summary>
		public bool PossuiPermissaoIncluir
		{
			get { return possuiPermissaoIncluir; }
			set
			{
				possuiPermissaoIncluir = value;
				foreach (Control controle in controlesInclusao)
					controle.Enabled = value;
			}
		}

		public void AdicionaControls(Control[] controles)
		{
			controlesInclusao.AddRange(controles);
		}

		/// <summary>Desabilita os controles, guardando o estado de cada um.</summary>
		public void DesabilitaControles(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
			{
				if (!estadoAnterior.ContainsKey(controle))
					estadoAnterior[controle] = controle.Enabled;
				controle.Enabled = false;
			}
		}

		/// <summary>Devolve aos controles o estado que tinham antes de DesabilitaControles.</summary>
		public void HabilitaControles(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
			{
				bool habilitado;
				if (estadoAnterior.TryGetValue(controle, out habilitado))
				{
					controle.Enabled = habilitado;
					estadoAnterior.Remove(controle);
				}
			}
		}

		/// <summary>Larga os controles, habilitando-os de volta.</summary>
		public void Dispose(Control.ControlCollection controles)
		{
			HabilitaControles(controles);
		}
	}
}
