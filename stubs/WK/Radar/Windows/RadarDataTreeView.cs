// Stand-in do framework WK: árvore de datas do Radar: a raiz, os anos e os meses de um período (SetPeriodo);
// escolher um nó dispara SelecionouElementoRaiz, SelecionouAno ou SelecionouMesAno.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataTreeView : TreeView
	{
		private PeriodosEmpresarial periodosEmpresarial;

		public RadarDataTreeView()
		{
			RootName = "Datas";
			ShowNodeToolTips = true;
		}

		public event TreeViewEventHandler SelecionouElementoRaiz;

		public event DataTreeViewAnoEventHandler SelecionouAno;

		public event DataTreeViewMesAnoEventHandler SelecionouMesAno;

		public string RootName { get; set; }

		/// <summary>Mostra no texto de cada mês o seu início e fim (senão, só na dica).</summary>
		public bool MostrarData { get; set; }

		/// <summary>Descendente: do mais recente ao mais antigo; senão crescente.</summary>
		public TipoOrdenacao Ordenacao { get; set; }

		/// <summary>Períodos empresariais: o início e o fim de cada mês.</summary>
		public PeriodosEmpresarial PeriodosEmpresarial
		{
			get { return periodosEmpresarial; }
			set
			{
				periodosEmpresarial = value;
				foreach (TreeNode ano in Nodes.Cast<TreeNode>().SelectMany(r => r.Nodes.Cast<TreeNode>()))
					foreach (TreeNode mes in ano.Nodes)
						DescreveMes(mes);
			}
		}

		/// <summary>Refaz a árvore com os anos e meses de <paramref name="inicial"/> a <paramref name="final"/>.</summary>
		public void SetPeriodo(MesAno inicial, MesAno final)
		{
			BeginUpdate();
			try
			{
				Nodes.Clear();
				TreeNode raiz = Nodes.Add(RootName);
				if (inicial == null || final == null || inicial > final)
					return;
				bool descendente = Ordenacao == TipoOrdenacao.Descendente;
				int anos = final.Ano - inicial.Ano;
				for (int i = 0; i <= anos; i++)
				{
					int ano = descendente ? final.Ano - i : inicial.Ano + i;
					TreeNode noAno = raiz.Nodes.Add(ano.ToString());
					noAno.Tag = ano;
					for (int j = 0; j < 12; j++)
					{
						MesAno mes = new MesAno(descendente ? 12 - j : 1 + j, ano);
						if (mes < inicial || mes > final)
							continue;
						TreeNode noMes = noAno.Nodes.Add(mes.ToString(true));
						noMes.Tag = mes;
						DescreveMes(noMes);
					}
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		private void DescreveMes(TreeNode no)
		{
			MesAno mes = no.Tag as MesAno;
			if (mes == null)
				return;
			DateTime inicio = mes.DataInicial, fim = mes.DataFinal;
			if (periodosEmpresarial != null)
			{
				PeriodoEmpresarial periodo = periodosEmpresarial.GetPeriodo(new Competencia(mes));
				inicio = periodo.DataInicial;
				fim = periodo.DataFinal;
			}
			string datas = inicio.ToString("dd/MM/yyyy") + " até " + fim.ToString("dd/MM/yyyy");
			no.ToolTipText = datas;
			no.Text = MostrarData ? mes.ToString(true) + " (" + datas + ")" : mes.ToString(true);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
				return;
			if (e.Node.Parent == null)
				SelecionouElementoRaiz?.Invoke(this, e);
			else if (e.Node.Tag is int)
				SelecionouAno?.Invoke(this, new AnoSelecionadoEventArgs((int)e.Node.Tag));
			else if (e.Node.Tag is MesAno)
				SelecionouMesAno?.Invoke(this, new MesAnoSelecionadoEventArgs((MesAno)e.Node.Tag));
		}
	}
}
