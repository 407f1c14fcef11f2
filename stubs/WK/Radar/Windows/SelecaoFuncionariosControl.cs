// Stand-in do framework WK: lista dos funcionários da empresa aberta, com caixas de marcação, para escolher
// os que entram num processo; com HabilitarMultiEmpresa, pode listar as empresas em vez dos funcionários.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class SelecaoFuncionariosControl : UserControl, ISupportInitialize
	{
		private readonly ListView listView;
		private readonly CheckBox multiEmpresaCheckBox;
		private bool carregado;
		private uint[] pendentes;

		public SelecaoFuncionariosControl()
		{
			multiEmpresaCheckBox = new CheckBox { Text = "Várias empresas", Dock = DockStyle.Top, Visible = false };
			multiEmpresaCheckBox.CheckedChanged += OnMultiEmpresaCheckedChanged;
			listView = new ListView { CheckBoxes = true, View = View.Details, FullRowSelect = true, Dock = DockStyle.Fill, HideSelection = false };
			listView.Columns.Add("Código", 70, HorizontalAlignment.Right);
			listView.Columns.Add("Nome", 260);
			listView.Columns.Add("Demissão", 90);
			Controls.Add(listView);
			Controls.Add(multiEmpresaCheckBox);
			IniciarSelecionados = true;
			Size = new Size(400, 300);
		}

		/// <summary>O usuário ligou ou desligou a seleção de várias empresas.</summary>
		public event EventHandler OnChangeMultiEmpresas;

		private FuncionarioFiltroRegra filtro;

		/// <summary>Regra dos funcionários listados (nula: todos); trocada com a lista já mostrada, relista os da empresa.</summary>
		[Browsable(false)]
		public FuncionarioFiltroRegra Filtro
		{
			get { return filtro; }
			set
			{
				filtro = value;
				if (carregado)
				{
					Funcionarios = null;
					Carrega();
				}
			}
		}

		/// <summary>Lista dada em vez da lida da empresa (nula: a da empresa).</summary>
		[Browsable(false)]
		public Funcionario[] Funcionarios { get; set; }

		/// <summary>Nome do arquivo em que a tela guarda as preferências da seleção.</summary>
		public string NomeArquivo { get; set; }

		public bool ExibirDemitidos { get; set; }

		/// <summary>Ao listar, os funcionários já vêm marcados.</summary>
		public bool IniciarSelecionados { get; set; }

		public bool OcultarFiliais { get; set; }

		public bool TreeFiliais { get; set; }

		public bool HabilitarMultiEmpresa
		{
			get { return multiEmpresaCheckBox.Visible; }
			set { multiEmpresaCheckBox.Visible = value; }
		}

		/// <summary>Verdadeiro quando o usuário escolhe empresas em vez de funcionários.</summary>
		[Browsable(false)]
		public bool MultiEmpresa
		{
			get { return HabilitarMultiEmpresa && multiEmpresaCheckBox.Checked; }
		}

		/// <summary>As empresas marcadas (sem várias empresas: a empresa aberta).</summary>
		[Browsable(false)]
		public AbreEmpresaResult[] EmpresasSelecionadas
		{
			get
			{
				if (!MultiEmpresa)
					return RadarInstance.TemEmpresaAberta ? new[] { RadarInstance.EmpresaAtual } : new AbreEmpresaResult[0];
				return listView.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag).OfType<DadosEmpresa>()
					.Select(d => new AbreEmpresaResult(d.Codigo, RadarInstance.TemEmpresaAberta ? RadarInstance.EmpresaAtual.IdUsuario : 1, 1, false) { Nome = d.Nome, FiliaisAtivas = d.Filiais ?? new ushort[0] })
					.ToArray();
			}
		}

		/// <summary>Ids dos funcionários marcados na lista.</summary>
		[Browsable(false)]
		public uint[] Selecionados
		{
			get
			{
				if (!carregado && pendentes != null)
					return pendentes;
				return listView.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag).OfType<Funcionario>().Select(f => f.Id).ToArray();
			}
			set
			{
				pendentes = value ?? new uint[0];
				if (carregado)
					Marca(pendentes, true);
			}
		}

		/// <summary>Os funcionários marcados na lista.</summary>
		[Browsable(false)]
		public FuncionarioSimplificado[] FuncionariosSelecionados
		{
			get { return listView.CheckedItems.Cast<ListViewItem>().Select(i => i.Tag).OfType<Funcionario>().Select(f => new FuncionarioSimplificado(f)).ToArray(); }
		}

		/// <summary>Lista só os funcionários dados.</summary>
		public void SetFuncionarios(FuncionarioSimplificado[] funcionarios)
		{
			FuncionarioDataService dataService = new FuncionarioDataService();
			Funcionarios = RadarInstance.TemEmpresaAberta ?
				funcionarios.Select(f => dataService.Le(RadarInstance.EmpresaAtual, f.Id)).Where(f => f != null).ToArray() : new Funcionario[0];
			Carrega();
		}

		/// <summary>Lista os funcionários da empresa aberta que a regra admite.</summary>
		public void Mostra(FuncionarioFiltroRegra filtro)
		{
			Filtro = filtro;
			Carrega();
		}

		/// <summary>Lista os funcionários do filtro de busca e marca todos (ou nenhum).</summary>
		public void Seleciona(FuncionarioFiltro filtro, bool selecionar)
		{
			Carrega(filtro);
			Marca(listView.Items.Cast<ListViewItem>().Select(i => i.Tag).OfType<Funcionario>().Select(f => f.Id).ToArray(), selecionar);
		}

		/// <summary>Marca só os funcionários dados (selecionar) ou os desmarca.</summary>
		public void Seleciona(uint[] ids, bool selecionar)
		{
			if (!carregado)
				Carrega();
			if (selecionar)
				Selecionados = ids;
			else
				foreach (ListViewItem item in listView.Items)
					if (item.Tag is Funcionario f && ids.Contains(f.Id))
						item.Checked = false;
		}

		public void LimpaSelecionados()
		{
			pendentes = new uint[0];
			foreach (ListViewItem item in listView.Items)
				item.Checked = false;
		}

		public void DesabilitarSelecao()
		{
			listView.Enabled = false;
		}

		public void HabilitarSelecao()
		{
			listView.Enabled = true;
		}

		public void BeginUpdate()
		{
			listView.BeginUpdate();
		}

		public void EndUpdate()
		{
			listView.EndUpdate();
		}

		private void Carrega()
		{
			Carrega(new FuncionarioFiltro { IncluirDemitidos = ExibirDemitidos });
		}

		private void Carrega(FuncionarioFiltro busca)
		{
			uint[] marcados = carregado ? Selecionados : pendentes;
			listView.BeginUpdate();
			try
			{
				listView.Items.Clear();
				if (MultiEmpresa)
				{
					foreach (DadosEmpresa empresa in RadarDados.LeEmpresas())
						listView.Items.Add(new ListViewItem(new[] { empresa.Codigo, empresa.Nome, "" }) { Tag = empresa });
				}
				else
				{
					IEnumerable<Funcionario> funcionarios = Funcionarios;
					if (funcionarios == null)
						funcionarios = RadarInstance.TemEmpresaAberta ? new FuncionarioDataService().Busca(RadarInstance.EmpresaAtual, busca) : new Funcionario[0];
					foreach (Funcionario f in funcionarios.Where(f => Filtro == null || Filtro.Atende(f)))
					{
						string demissao = f.DataDemissao == DateTime.MinValue ? "" : f.DataDemissao.ToString("dd/MM/yyyy");
						listView.Items.Add(new ListViewItem(new[] { f.Codigo.ToString(), f.Nome, demissao }) { Tag = f, Checked = IniciarSelecionados && marcados == null });
					}
				}
			}
			finally
			{
				listView.EndUpdate();
			}
			carregado = true;
			if (marcados != null)
				Marca(marcados, true);
		}

		/// <summary>Marca os ids dados e desmarca os outros (marcar = falso: desmarca os dados).</summary>
		private void Marca(uint[] ids, bool marcar)
		{
			foreach (ListViewItem item in listView.Items)
			{
				Funcionario f = item.Tag as Funcionario;
				if (f == null)
					continue;
				bool contem = ids.Contains(f.Id);
				item.Checked = marcar ? contem : item.Checked && !contem;
			}
		}

		private void OnMultiEmpresaCheckedChanged(object sender, EventArgs e)
		{
			pendentes = null;
			carregado = false;
			Carrega();
			OnChangeMultiEmpresas?.Invoke(this, EventArgs.Empty);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
