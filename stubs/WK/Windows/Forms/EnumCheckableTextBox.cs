// Stand-in do framework WK: caixa de marcar várias opções de uma enumeração, mostradas separadas por vírgula
// (a base das caixas de cada enumeração); o clique abre a lista para marcar e desmarcar.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	public class EnumCheckableTextBox<T> : TextBox where T : struct
	{
		private List<T> selecionados = new List<T>();

		public EnumCheckableTextBox()
		{
			ReadOnly = true;
		}

		/// <summary>Nomes das opções que a caixa não oferece.</summary>
		public string[] Filtro { get; set; } = new string[0];

		public bool OrdenacaoAlfabetica { get; set; }
		public int RazaoTamanho { get; set; }

		/// <summary>As opções que a caixa oferece.</summary>
		public T[] Opcoes
		{
			get { return Enum.GetValues(typeof(T)).Cast<T>().Where(v => !Filtro.Contains(v.ToString())).ToArray(); }
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			MostraOpcoes();
		}

		/// <summary>Lista as opções, com as marcadas; OK guarda o que ficou marcado.</summary>
		private void MostraOpcoes()
		{
			using (Form form = new Form { Width = 260, Height = 220, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, MinimizeBox = false, MaximizeBox = false })
			{
				CheckedListBox lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
				foreach (T opcao in Opcoes)
					lista.Items.Add(opcao, selecionados.Contains(opcao));
				Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
				form.Controls.Add(lista);
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				if (form.ShowDialog(FindForm()) == DialogResult.OK)
					Marcadas = lista.CheckedItems.Cast<T>().ToList();
			}
		}

		/// <summary>As opções marcadas (só as oferecidas), mostradas separadas por vírgula.</summary>
		protected List<T> Marcadas
		{
			get { return new List<T>(selecionados); }
			set
			{
				selecionados = value == null ? new List<T>() : value.Where(v => Opcoes.Contains(v)).ToList();
				Text = String.Join(", ", selecionados);
			}
		}
	}
}
