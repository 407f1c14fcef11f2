// Stand-in do framework WK: janela da lista de históricos de um registro (ver, excluir, escolher um; no modo
// Exclusao, o histórico em que o novo se baseia e a data em que ele começa).
using System;
using WK.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class ListaHistoricoDataForm<T> : RadarDataForm where T : class
	{
		#region Mensagens (chamadas sem this nas telas do cadastro)

		public DialogResult MessageBox(string texto) { return BaseFormMensagens.MessageBox(this, texto); }
		public DialogResult MessageBox(string texto, MessageBoxIcon icone, MessageBoxButtons botoes) { return BaseFormMensagens.MessageBox(this, texto, icone, botoes); }
		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone) { return BaseFormMensagens.MessageBox(this, texto, titulo, icone); }
		public DialogResult MessageBox(string texto, string titulo, MessageBoxIcon icone, MessageBoxButtons botoes) { return BaseFormMensagens.MessageBox(this, texto, titulo, icone, botoes); }

		#endregion

		private readonly List<T> historicos = new List<T>();
		private readonly ListBox lista = new ListBox();
		private readonly Button okButton = new Button();
		private readonly Button cancelarButton = new Button();
		private readonly Button excluirButton = new Button();
		private readonly Button gerarPendenciaButton = new Button();
		private readonly DataTextBox inicioTextBox = new DataTextBox { Name = "inicioTextBox" };
		private T novo;

		public ListaHistoricoDataForm()
		{
			Text = "Históricos";
			Width = 460;
			Height = 340;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			lista.Dock = DockStyle.Fill;
			lista.Name = "historicosListBox";
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			cancelarButton.Text = "Cancelar";
			cancelarButton.DialogResult = DialogResult.Cancel;
			excluirButton.Text = "Excluir";
			excluirButton.Click += (s, e) => Exclui();
			gerarPendenciaButton.Text = "Gerar pendência eSocial";
			gerarPendenciaButton.AutoSize = true;
			gerarPendenciaButton.Visible = false;
			botoes.Controls.AddRange(new Control[] { cancelarButton, okButton, excluirButton, gerarPendenciaButton });
			Controls.Add(lista);
			Controls.Add(botoes);
			AcceptButton = okButton;
			CancelButton = cancelarButton;
		}

		public ListaHistoricoDataForm(ModoListaHistorico modo, IEnumerable<T> historicos, T atual, LimitesCalculosFuncionario limites, Modulo[] modulos) : this()
		{
			Modo = modo;
			Atual = atual;
			Limites = limites;
			Modulos = modulos ?? new Modulo[0];
			if (historicos != null)
				this.historicos.AddRange(historicos);
			excluirButton.Visible = modo == ModoListaHistorico.Todos;
			if (modo == ModoListaHistorico.Exclusao)
			{
				Panel inicio = new Panel { Dock = DockStyle.Top, Height = 32 };
				inicio.Controls.Add(new Label { Text = "Início do novo histórico:", Location = new System.Drawing.Point(8, 9), AutoSize = true });
				inicioTextBox.Location = new System.Drawing.Point(160, 6);
				inicio.Controls.Add(inicioTextBox);
				Controls.Add(inicio);
				okButton.DialogResult = DialogResult.None;
				okButton.Click += (s, e) => CriaNovo();
			}
			Mostra();
		}

		public virtual TipoHistorico TipoHistorico
		{
			get { return TipoHistorico.Funcionario; }
		}

		public ModoListaHistorico Modo { get; private set; }
		public T Atual { get; private set; }
		public LimitesCalculosFuncionario Limites { get; private set; }
		public Modulo[] Modulos { get; private set; }

		/// <summary>O histórico escolhido na lista (no modo Exclusao, depois do OK, o novo).</summary>
		public T Selecionado
		{
			get { return novo ?? lista.SelectedItem as T; }
		}

		/// <summary>O novo histórico: cópia do escolhido, começando na data informada, depois do início dele.</summary>
		private void CriaNovo()
		{
			T escolhido = lista.SelectedItem as T;
			if (escolhido == null)
				return;
			System.Reflection.PropertyInfo inicio = typeof(T).GetProperty("Inicio");
			DateTime inicioEscolhido = (DateTime)inicio.GetValue(escolhido, null);
			if (inicioTextBox.Data <= inicioEscolhido)
			{
				MessageBox("O início do novo histórico deve ser posterior a " + inicioEscolhido.ToString("dd/MM/yyyy") + ".");
				inicioTextBox.Focus();
				return;
			}
			novo = (T)Activator.CreateInstance(typeof(T), escolhido);
			inicio.SetValue(novo, inicioTextBox.Data, null);
			DialogResult = DialogResult.OK;
		}

		public T GetSelecionado()
		{
			return Selecionado;
		}

		/// <summary>Os históricos que ficaram na lista.</summary>
		public T[] GetHistoricos()
		{
			return historicos.ToArray();
		}

		public virtual bool PodeExcluirHistorico(T historico)
		{
			return true;
		}

		public virtual bool PodeRemover(T historico)
		{
			return true;
		}

		/// <summary>Mostra o botão "Gerar pendência eSocial", que chama o tratador.</summary>
		public void SetGerarPendenciaButton(EventHandler tratador)
		{
			gerarPendenciaButton.Visible = true;
			gerarPendenciaButton.Click += tratador;
		}

		/// <summary>Remove da lista o histórico selecionado, se a janela permite.</summary>
		public void Exclui()
		{
			T historico = Selecionado;
			if (historico == null || !PodeRemover(historico) || !PodeExcluirHistorico(historico))
				return;
			historicos.Remove(historico);
			Mostra();
		}

		private void Mostra()
		{
			lista.Items.Clear();
			foreach (T historico in historicos)
				lista.Items.Add(historico);
			if (lista.Items.Count > 0)
				lista.SelectedIndex = lista.Items.Count - 1;
		}
	}
}
