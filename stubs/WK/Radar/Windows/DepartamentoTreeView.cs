// Stand-in do framework WK: árvore dos departamentos da empresa aberta (por filial), lida do armazém
// (departamentos.xml); escolher um nó dá os departamentos dele (e os dos nós filhos, com IncluirNodosFilhos).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class DepartamentoTreeView : WKTreeView
	{
		/// <summary>Expande a árvore ao carregar.</summary>
		public bool DeveExpandir { get; set; }

		public const string Arquivo = "departamentos";

		public DepartamentoTreeView()
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			RadarInstance.FechouEmpresa += OnFechouEmpresa;
			Carrega();
		}

		public event DepartamentoTreeViewEventHandler SelecionouDepartamento;

		/// <summary>A escolha de um nó inclui os departamentos dos nós abaixo dele.</summary>
		public bool IncluirNodosFilhos { get; set; }

		/// <summary>Monta a árvore: a empresa, as filiais e os departamentos de cada uma.</summary>
		public void Carrega()
		{
			BeginUpdate();
			try
			{
				Nodes.Clear();
				AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
				if (empresa == null)
					return;
				TreeNode raiz = Nodes.Add(empresa.Nome ?? empresa.Empresa);
				List<Filial> filiais = RadarDados.Le<Filial>(empresa.Empresa, FuncionarioDataService.Filiais);
				foreach (IGrouping<ushort, Departamento> grupo in RadarDados.Le<Departamento>(empresa.Empresa, Arquivo).GroupBy(d => d.IdFilial).OrderBy(g => g.Key))
				{
					Filial filial = filiais.FirstOrDefault(f => f.Id == grupo.Key);
					TreeNode noFilial = raiz.Nodes.Add(filial != null ? filial.Id + " - " + filial.Nome : "Filial " + grupo.Key);
					foreach (Departamento departamento in grupo.OrderBy(d => d.Nome))
					{
						TreeNode no = noFilial.Nodes.Add(departamento.Nome);
						no.Tag = departamento;
					}
				}
				raiz.Expand();
			}
			finally
			{
				EndUpdate();
			}
		}

		/// <summary>Departamentos do nó: o dele e, com IncluirNodosFilhos, os dos nós abaixo.</summary>
		public Departamento[] GetDepartamentos(TreeNode no)
		{
			List<Departamento> departamentos = new List<Departamento>();
			Junta(no, departamentos, true);
			return departamentos.ToArray();
		}

		private void Junta(TreeNode no, List<Departamento> departamentos, bool primeiro)
		{
			Departamento departamento = no.Tag as Departamento;
			if (departamento != null)
				departamentos.Add(departamento);
			if (primeiro || IncluirNodosFilhos)
				foreach (TreeNode filho in no.Nodes)
					Junta(filho, departamentos, IncluirNodosFilhos);
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node != null && e.Node.Parent != null && SelecionouDepartamento != null)
				SelecionouDepartamento(this, new DepartamentoTreeViewEventArgs(GetDepartamentos(e.Node)));
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (!IsDisposed)
				Carrega();
		}

		private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (!IsDisposed)
				Nodes.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				RadarInstance.FechouEmpresa -= OnFechouEmpresa;
			}
			base.Dispose(disposing);
		}
	}
}
