// Stand-in do framework WK: editor de registros do Radar (o editor de registros com barra de status,
// log de inclusões/exclusões e o processo do cadastro).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WK.Radar.Data;
using WK.Radar.Integracao.Radar.RadarLog;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class RadarRegistroEditor : RegistroEditor
	{
		private readonly RadarDataFormRegistroEditor processo = new RadarDataFormRegistroEditor();

		public RadarRegistroEditor()
		{
			// A mensagem da gravação sai quando ela termina, gravada ou com erro.
			RegistrosGravados += (s, e) => LimpaMensagem();
			ErroNaGravacao += (s, e) => LimpaMensagem();
		}

		/// <summary>Barra de status da tela; mostra o andamento da gravação.</summary>
		[Browsable(false)]
		public RadarStatusBar StatusBar { get; set; }

		[Browsable(false)]
		public RadarDataFormRegistroEditor RadarDataFormRegistroEditor
		{
			get { return processo; }
		}

		public void LogInclusao(int registro, TipoProcessoLog tipo, string texto)
		{
			Log("Inclusão", registro, tipo, texto);
		}

		public void LogExclusao(int registro, TipoProcessoLog tipo, string texto)
		{
			Log("Exclusão", registro, tipo, texto);
		}

		/// <summary>Registra no log o valor anterior de uma alteração.</summary>
		public void AlteracaoDe(int registro, TipoProcessoLog tipo, string texto)
		{
			Log("Alteração (de)", registro, tipo, texto);
		}

		/// <summary>Registra no log o valor novo de uma alteração.</summary>
		public void AlteracaoPara(int registro, TipoProcessoLog tipo, string texto)
		{
			Log("Alteração (para)", registro, tipo, texto);
		}

		private void Log(string operacao, int registro, TipoProcessoLog tipo, string texto)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			string empresa = RadarInstance.EmpresaAtual.Empresa;
			List<RegistroLog> log = RadarDados.Le<RegistroLog>(empresa, "log");
			log.Add(new RegistroLog { Data = DateTime.Now, Operacao = operacao, Registro = registro, Tipo = tipo, Texto = texto, IdUsuario = RadarInstance.EmpresaAtual.IdUsuario });
			RadarDados.Grava(empresa, "log", log);
		}

		/// <summary>A gravação em andamento é de registros novos (inclusão).</summary>
		protected bool GravacaoAtualEhInclusao { get; private set; }

		/// <summary>Os dados gravados devem ser lidos de novo depois da gravação (os editores de cada cadastro dizem quando).</summary>
		protected virtual bool DeveAtualizarDados()
		{
			return false;
		}

		protected override void OnIniciouGravacao()
		{
			GravacaoAtualEhInclusao = EmInclusao;
			if (StatusBar != null)
				StatusBar.Mensagem = "Gravando...";
		}

		public override void AbortaGravacao()
		{
			base.AbortaGravacao();
			NaTela(LimpaMensagem);
		}

		private void LimpaMensagem()
		{
			if (StatusBar != null && StatusBar.Mensagem == "Gravando...")
				StatusBar.Mensagem = "";
		}
	}
}
