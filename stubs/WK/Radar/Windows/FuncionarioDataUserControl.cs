// Stand-in do framework WK: pasta de dados de um módulo na tela de funcionários (dependentes, contrato, ponto...).
// Mostra as informações do funcionário que a pasta trata e as devolve ao recuperar.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public class FuncionarioDataUserControl : UserControl
	{
		private readonly Label resumoLabel = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 60, Name = "resumoLabel" };
		private TipoCadastroEmpregado tipoCadastro;

		public FuncionarioDataUserControl()
		{
			Controls.Add(resumoLabel);
		}

		/// <summary>Funcionário mostrado.</summary>
		public Funcionario Funcionario { get; private set; }

		/// <summary>Data do histórico mostrado.</summary>
		public DateTime DataHistorico { get; private set; }

		/// <summary>Parâmetros do funcionário que a pasta usa (vínculo, categoria...).</summary>
		public object Parametro { get; private set; }

		/// <summary>Último controle da pasta na ordem de tabulação.</summary>
		public Control UltimoControle
		{
			get { return Controls.Cast<Control>().OrderBy(c => c.TabIndex).LastOrDefault() ?? this; }
		}

		public DateTime DataAdmissao { get; private set; }
		public TipoContrato TipoContrato { get; private set; }
		public TipoCategoriaeSocial CategoriaeSocial { get; private set; }

		public virtual void OnDataAdmissaoChanged(DateTime data)
		{
			DataAdmissao = data;
		}

		public virtual void OnTipoContratoChanged(TipoContrato tipo)
		{
			TipoContrato = tipo;
		}

		public virtual void OnTipoCategoriaeSocialChanged(TipoCategoriaeSocial categoria)
		{
			CategoriaeSocial = categoria;
		}

		/// <summary>Os campos só de empregados ficam habilitados só no cadastro de empregados.</summary>
		public void HabilitarCamposSomenteEmpregado(TipoCadastroEmpregado tipo)
		{
			tipoCadastro = tipo;
			HabilitarEdicao(tipo == TipoCadastroEmpregado.Empregado);
		}

		public void HabilitarEdicao(bool habilitar)
		{
			foreach (Control controle in Controls)
				if (controle != resumoLabel)
					controle.Enabled = habilitar;
		}

		public void SetParam(object parametro)
		{
			Parametro = parametro;
		}

		public void SetVisible(bool visivel)
		{
			Visible = visivel;
		}

		public void OnMostraRegistros(HistoricoFuncionario historico)
		{
			OnMostraRegistros(historico, historico == null ? DateTime.MinValue : historico.Inicio);
		}

		/// <summary>Mostra o funcionário (ou o histórico) na data.</summary>
		public virtual void OnMostraRegistros(Funcionario funcionario, DateTime data)
		{
			Funcionario = funcionario;
			DataHistorico = data;
			resumoLabel.Text = funcionario == null ? "" : Resumo(funcionario);
		}

		/// <summary>Devolve ao funcionário o que a pasta mostra.</summary>
		public virtual void OnRecuperaRegistros(Funcionario funcionario)
		{
		}

		/// <summary>As informações do módulo no histórico do funcionário na data; null sem funcionário ou sem elas.</summary>
		protected static T InformacaoNaData<T>(Funcionario funcionario, DateTime data, Modulo modulo) where T : class
		{
			return funcionario == null ? null : funcionario.GetHistorico(data).GetInformacaoAdicional(modulo) as T;
		}

		/// <summary>Texto que a pasta mostra do funcionário.</summary>
		protected virtual string Resumo(Funcionario funcionario)
		{
			return "";
		}
	}
}
