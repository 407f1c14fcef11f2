// Stand-in do framework WK: janela (só leitura) do histórico de um dado do empregado: os valores e as datas desde que valem.
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using WK.Objetos;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class HistoricoCampoForm : Form
	{
		private readonly ListView lista = new ListView();
		private object historicos;

		public HistoricoCampoForm()
		{
			Width = 420;
			Height = 300;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			lista.Name = "historicosListView";
			lista.Dock = DockStyle.Fill;
			lista.View = View.Details;
			lista.FullRowSelect = true;
			lista.Columns.Add("Desde", 90);
			lista.Columns.Add("Valor", 300);
			Button fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
			Controls.Add(lista);
			Controls.Add(fechar);
			CancelButton = fechar;
		}

		public HistoricoCampoForm(Funcionario funcionario, string titulo) : this()
		{
			Funcionario = funcionario;
			Text = funcionario == null ? titulo : string.Format("{0} - {1} - {2}", titulo, funcionario.Codigo, funcionario.Nome);
		}

		public Funcionario Funcionario { get; private set; }

		/// <summary>Os itens do histórico (HistoricoId), listados do mais antigo ao mais recente.</summary>
		public object Historicos
		{
			get { return historicos; }
			set
			{
				historicos = value;
				lista.Items.Clear();
				IEnumerable itens = value as IEnumerable;
				if (itens == null)
					return;
				foreach (HistoricoBase item in itens)
				{
					HistoricoId valor = item as HistoricoId;
					string descricao = valor == null ? null : Descricao(valor.Id);
					string texto = valor == null ? item.ToString() : (descricao == null ? valor.Id.ToString() : valor.Id + " - " + descricao);
					lista.Items.Add(new ListViewItem(new[] { item.DataRegistro.ToString("dd/MM/yyyy"), texto }));
				}
			}
		}

		/// <summary>Os itens como a janela os mostra (data e valor).</summary>
		public string[] Linhas
		{
			get
			{
				string[] linhas = new string[lista.Items.Count];
				for (int i = 0; i < linhas.Length; i++)
					linhas[i] = lista.Items[i].SubItems[0].Text + " " + lista.Items[i].SubItems[1].Text;
				return linhas;
			}
		}

		/// <summary>A descrição do código no armazém da empresa; null se não há.</summary>
		protected virtual string Descricao(ushort id)
		{
			return null;
		}

		/// <summary>A descrição do registro do arquivo (no armazém da empresa aberta) que o código acha; null se não há.</summary>
		protected static string Descricao<T>(string arquivo, Func<T, bool> achado, Func<T, string> descricao) where T : class
		{
			T registro = RadarInstance.TemEmpresaAberta ? RadarDados.Le<T>(RadarInstance.EmpresaAtual.Empresa, arquivo).FirstOrDefault(achado) : null;
			return registro == null ? null : descricao(registro);
		}
	}
}
