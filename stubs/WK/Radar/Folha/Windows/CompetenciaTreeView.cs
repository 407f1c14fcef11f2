// Stand-in do framework WK: árvore de competências: a raiz, os anos e os meses de um período (SetPeriodo);
// escolher um nó dispara SelecionouElementoRaiz, SelecionouAno ou SelecionouCompetencia.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows
{
	public class CompetenciaTreeView : TreeView
	{
		private PeriodosEmpresarial periodosEmpresarial;

		public CompetenciaTreeView()
		{
			RootName = "Competências";
			ShowNodeToolTips = true;
		}

		public event TreeViewEventHandler SelecionouElementoRaiz;

		public event DataTreeViewAnoEventHandler SelecionouAno;

		public event CompetenciaTreeViewEventHandler SelecionouCompetencia;

		/// <summary>Texto do nó raiz.</summary>
		public string RootName { get; set; }

		/// <summary>Mostra também a competência do 13º salário em cada ano.</summary>
		public bool MostrarComp13 { get; set; }

		/// <summary>Ordem dos anos e meses: Descendente do mais recente ao mais antigo; senão crescente.</summary>
		public TipoOrdenacao Ordenacao { get; set; }

		/// <summary>Períodos empresariais: cada mês mostra o seu início e fim.</summary>
		public PeriodosEmpresarial PeriodosEmpresarial
		{
			get { return periodosEmpresarial; }
			set
			{
				periodosEmpresarial = value;
				foreach (TreeNode ano in Nodes.Cast<TreeNode>().SelectMany(r => r.Nodes.Cast<TreeNode>()))
					foreach (TreeNode mes in ano.Nodes)
						DescrevePeriodo(mes);
			}
		}

		/// <summary>Refaz a árvore com os anos e meses de <paramref name="inicial"/> a <paramref name="final"/>; vazia se o período é vazio.</summary>
		public void SetPeriodo(Competencia inicial, Competencia final)
		{
			BeginUpdate();
			try
			{
				Nodes.Clear();
				if (inicial == null || final == null || inicial == Competencia.MinValue || final == Competencia.MinValue || inicial > final)
					return;
				Nodes.Add(new TreeNode(RootName));
				for (DateTime data = inicial.DataInicial; data <= final.DataInicial; data = data.AddMonths(1))
					AdicionaCompetencia(new Competencia(data));
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>Acrescenta o mês (e o seu ano) na ordem da árvore, se ainda não está.</summary>
		public void AdicionaCompetencia(Competencia competencia)
		{
			if (Nodes.Count == 0)
				Nodes.Add(new TreeNode(RootName));
			TreeNode raiz = Nodes[0];
			TreeNode ano = raiz.Nodes.Cast<TreeNode>().FirstOrDefault(n => (int)n.Tag == competencia.Ano);
			if (ano == null)
			{
				ano = new TreeNode(competencia.Ano.ToString()) { Tag = competencia.Ano };
				raiz.Nodes.Insert(Posicao(raiz.Nodes.Cast<TreeNode>().Select(n => (IComparable)n.Tag), competencia.Ano), ano);
				if (MostrarComp13)
					ano.Nodes.Add(new TreeNode("13º Salário") { Tag = new Competencia(12, competencia.Ano) });
			}
			if (ano.Nodes.Cast<TreeNode>().Any(n => competencia.Equals(n.Tag) && n.Text != "13º Salário"))
				return;
			TreeNode mes = new TreeNode(competencia.ToString()) { Tag = competencia };
			DescrevePeriodo(mes);
			ano.Nodes.Insert(Posicao(ano.Nodes.Cast<TreeNode>().Where(n => n.Text != "13º Salário").Select(n => (IComparable)n.Tag), competencia), mes);
		}

		private int Posicao(System.Collections.Generic.IEnumerable<IComparable> chaves, IComparable nova)
		{
			int i = 0;
			foreach (IComparable chave in chaves)
			{
				int c = nova.CompareTo(chave);
				if (Ordenacao == TipoOrdenacao.Descendente ? c > 0 : c < 0)
					break;
				i++;
			}
			return i;
		}

		private void DescrevePeriodo(TreeNode mes)
		{
			Competencia competencia = mes.Tag as Competencia;
			if (competencia == null || periodosEmpresarial == null)
				return;
			PeriodoEmpresarial periodo = periodosEmpresarial.GetPeriodo(competencia);
			mes.ToolTipText = periodo.DataInicial.ToString("dd/MM/yyyy") + " até " + periodo.DataFinal.ToString("dd/MM/yyyy");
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
			else if (e.Node.Tag is Competencia)
				SelecionouCompetencia?.Invoke(this, new CompetenciaTreeViewEventArgs((Competencia)e.Node.Tag));
		}
	}
}
