// Stand-in do framework WK: janela dos eventos do eSocial de um trabalhador (os eventos gravados do seu vínculo), com as
// verificações de inconsistências que a janela que a abriu oferece.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Radar.eSocial;

namespace WK.Radar.Windows
{
	public class EventoseSocialForm : Form
	{
		private readonly ListBox eventosListBox = new ListBox { Dock = DockStyle.Fill, Name = "eventosListBox" };

		public EventoseSocialForm(string titulo, bool temEnvioAutomatico)
		{
			Text = "Eventos eSocial - " + titulo;
			Width = 480;
			Height = 320;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			TemEnvioAutomatico = temEnvioAutomatico;
			Controls.Add(eventosListBox);
			Button fechar = new Button { Text = "Fechar", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
			Controls.Add(fechar);
			CancelButton = fechar;
		}

		public bool TemEnvioAutomatico { get; private set; }

		/// <summary>Um botão por verificação que a janela dona oferece (para o trabalhador que ela mostra).</summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			IVerificardorInconsistenciaseSocialForm verificador = Owner as IVerificardorInconsistenciaseSocialForm;
			if (verificador == null)
				return;
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Name = "verificacoesPanel" };
			foreach (KeyValuePair<TipoRegistroeSocial, EventHandler> verificacao in verificador.GetRegistrosValidacao())
			{
				Button botao = new Button { Text = "Verificar S-" + verificacao.Key.ToString().Substring(1), AutoSize = true, Name = "verificar" + verificacao.Key };
				botao.Click += delegate { verificacao.Value(this, EventArgs.Empty); };
				botoes.Controls.Add(botao);
			}
			Controls.Add(botoes);
		}

		/// <summary>A lista abre sozinha depois de gravar quando as propriedades de RH pedem e algum registro é enviado automaticamente.</summary>
		public static bool DeveDemonstrarRelacaoEventos(PropriedadesRH propriedades, TipoRegistroeSocial[] tipos)
		{
			return propriedades != null && propriedades.DemonstrarRelacaoEventos && tipos != null && tipos.Length > 0;
		}

		/// <summary>Mostra os eventos dos vínculos (o padrão e o informado pelo usuário).</summary>
		public void MostrarEventos(VinculoeSocial vinculoPadrao, VinculoeSocial vinculo, object filtro)
		{
			eventosListBox.Items.Clear();
			if (!RadarInstance.TemEmpresaAberta)
				return;
			string[] codigos = new[] { vinculoPadrao, vinculo }.Where(v => v != null).Select(v => v.Codigo).Distinct().ToArray();
			foreach (EventoeSocial evento in RadarDados.Le<EventoeSocial>(RadarInstance.EmpresaAtual.Empresa, "eventoseSocial").Where(e => codigos.Contains(e.Vinculo)))
				eventosListBox.Items.Add(evento.Data.ToString("dd/MM/yyyy") + "  " + evento.Tipo + "  " + (evento.Producao ? "enviado" : "pendente"));
			if (eventosListBox.Items.Count == 0)
				eventosListBox.Items.Add("Nenhum evento.");
		}
	}
}
