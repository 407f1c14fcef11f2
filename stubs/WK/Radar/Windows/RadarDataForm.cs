// Stand-in do framework WK: janela de dados do Radar, com o editor de registros da tela.
using System;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarDataForm : DataForm
	{
		/// <summary>Propriedades de RH da empresa aberta (o que a tela mostra depois de gravar).</summary>
		public static WK.Radar.Objetos.PropriedadesRH PropriedadesRH
		{
			get { return WK.Radar.Objetos.PropriedadesRH.Le(); }
		}

		/// <summary>Chave do envio automático ao eSocial dos registros do tipo; null quando a empresa não envia automaticamente.</summary>
		public static string ChaveEnvioAutomatico(TipoIdRegistroeSocial tipo)
		{
			WK.Radar.Objetos.PropriedadesRH propriedades = PropriedadesRH;
			return propriedades.EnvioAutomatico ? tipo + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff") : null;
		}

		/// <summary>Começa o envio automático dos eventos pendentes do tipo: os eventos a enviar passam a enviados (produção).</summary>
		public static void IniciaEnvioAutomatico(TipoIdRegistroeSocial tipo)
		{
			if (!RadarInstance.TemEmpresaAberta || !PropriedadesRH.EnvioAutomatico)
				return;
			string empresa = RadarInstance.EmpresaAtual.Empresa;
			var eventos = WK.Radar.Data.RadarDados.Le<WK.Radar.Objetos.EventoeSocial>(empresa, "eventoseSocial");
			eventos.ForEach(e => e.Producao = true);
			WK.Radar.Data.RadarDados.Grava(empresa, "eventoseSocial", eventos);
		}

		private RegistroEditor editor;
		private readonly RadarDataFormRegistroEditor processo = new RadarDataFormRegistroEditor();

		/// <summary>Editor de registros da tela; os comandos padrão (Incluir, Excluir, Limpar, Atualizar) agem nele.</summary>
		public RegistroEditor Editor
		{
			get { return editor; }
			set
			{
				editor = value;
				if (editor != null)
					editor.Form = this;
			}
		}

		/// <summary>Controle que contém os controles de dados da tela.</summary>
		public Control DataControlsParent { get; set; }

		#region Log do processo da tela

		/// <summary>Código da função da tela no log de processos.</summary>
		public byte Funcao
		{
			get { return processo.Funcao; }
			set { processo.Funcao = value; }
		}

		public void SetProcessoData(DateTime data) { processo.SetProcessoData(data); }
		public void SetNuloContadores() { processo.SetNuloContadores(); }
		public void SetProcessoHoraEntrada(DateTime hora) { processo.SetProcessoHoraEntrada(hora); }
		public void SetProcessoHoraSaida(DateTime hora) { processo.SetProcessoHoraSaida(hora); }
		public void SetProcessoFuncao() { processo.SetProcessoFuncao(); }
		public void SetProcessoUsuario(uint idUsuario) { processo.SetProcessoUsuario(idUsuario); }
		public void GravaProcesso() { processo.GravaProcesso(); }

		#endregion

		/// <summary>Põe o foco no primeiro controle da tela, na ordem de tabulação.</summary>
		public void SetFocusInPrimeiroControle()
		{
			SelectNextControl(null, true, true, true, true);
		}

		/// <summary>Exclui o registro em edição (comando Excluir).</summary>
		public virtual void Exclui()
		{
			if (editor != null)
				editor.Exclui();
		}

		/// <summary>Limpa os campos da tela, controle a controle.</summary>
		public void LimpaCampos()
		{
			LimpaCampos(Controls);
		}

		/// <summary>Limpa um controle da tela; o padrão esvazia as caixas de texto.</summary>
		protected virtual void LimpaCampoControle(Control controle)
		{
			if (controle is TextBoxBase texto)
				texto.Text = "";
		}

		private void LimpaCampos(Control.ControlCollection controles)
		{
			foreach (Control controle in controles)
			{
				// A tela de dados que limpa os seus campos não é limpa controle a controle.
				if (controle is DataUserControl tela && tela.LimpaCampos())
					continue;
				LimpaCampoControle(controle);
				LimpaCampos(controle.Controls);
			}
		}
	}
}
