// Stand-in do framework WK: aplicação do Radar; abre e fecha a empresa (a do RADAR_EMPRESA ao iniciar)
// e inicia os outros programas da suíte.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using WK.Windows;

namespace WK.Radar.Windows
{
	public class RadarWinApp : WinApp
	{
		public RadarWinApp()
		{
			RadarInstance.InicializouEmpresa += (s, e) => AtualizaTitulo(e.Empresa.ToString());
			RadarInstance.FechouEmpresa += (s, e) => AtualizaTitulo(null);
		}

		public static new RadarWinApp Current
		{
			get { return WinApp.Current as RadarWinApp; }
		}

		public override void Run(Type tipoMainForm)
		{
			UsaCulturaDaSuite();
			Application.EnableVisualStyles();
			// Um erro num comando ou num evento da tela (uma regra de negócio que recusa) é mostrado ao usuário, e a aplicação continua.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += (s, e) => MessageBox.Show(MainForm, e.Exception.Message, Nome, MessageBoxButtons.OK, e.Exception is WKBizException ? MessageBoxIcon.Warning : MessageBoxIcon.Error);
			Form form = CriaMainForm(tipoMainForm);
			// A empresa indicada pela suíte abre quando a janela já assinou os eventos da empresa.
			form.Shown += (s, e) =>
			{
				string empresa = Environment.GetEnvironmentVariable("RADAR_EMPRESA");
				if (!String.IsNullOrEmpty(empresa) && !(RadarInstance.TemEmpresaAberta && RadarInstance.EmpresaAtual.Empresa == empresa))
					AbreEmpresa(empresa);
			};
			Application.Run(form);
		}

		/// <summary>Argumentos do programa (os da linha de comando).</summary>
		public static string[] Argumentos { get; set; } = Environment.GetCommandLineArgs();

		/// <summary>Valor do argumento do programa "NOME=valor" (ou /NOME:valor); null quando não foi passado.</summary>
		public static string GetArgumento(string nome)
		{
			foreach (string arg in Argumentos)
			{
				string a = arg.TrimStart('/', '-');
				if (a.Length > nome.Length && a.StartsWith(nome, StringComparison.OrdinalIgnoreCase) && (a[nome.Length] == '=' || a[nome.Length] == ':'))
					return a.Substring(nome.Length + 1);
			}
			return null;
		}

		/// <summary>Lista as empresas do armazém e abre a escolhida.</summary>
		public void AbreEmpresa()
		{
			using (AbreEmpresaForm form = new AbreEmpresaForm())
			{
				if (form.ShowDialog(MainForm) == DialogResult.OK && form.EmpresaSelecionada != null)
					AbreEmpresa(form.EmpresaSelecionada.Codigo);
			}
		}

		public void AbreEmpresa(string codigo)
		{
			try
			{
				RadarInstance.AbreEmpresa(codigo);
			}
			catch (Exception ex)
			{
				MessageBox.Show(MainForm, ex.Message, Nome, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void FechaEmpresa()
		{
			RadarInstance.FechaEmpresa();
		}

		/// <summary>Lê de novo os dados da empresa aberta na tela.</summary>
		public void Atualiza()
		{
			if (RadarInstance.TemEmpresaAberta)
				RadarInstance.Reinicializa();
		}

		/// <summary>Inicia outro programa da suíte, da pasta deste, com a empresa aberta.</summary>
		public static void ExecutaProgramaRadar(Modulo modulo, string programa, params string[] argumentos)
		{
			string caminho = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, programa);
			if (!File.Exists(caminho))
			{
				MessageBox.Show("O programa " + programa + " não está instalado em " + AppDomain.CurrentDomain.BaseDirectory + ".",
					Current != null ? Current.Nome : programa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			string args = String.Join(" ", argumentos);
			ProcessStartInfo info = Type.GetType("Mono.Runtime") != null
				? new ProcessStartInfo("mono", "\"" + caminho + "\" " + args)
				: new ProcessStartInfo(caminho, args);
			info.UseShellExecute = false;
			if (RadarInstance.TemEmpresaAberta)
				info.EnvironmentVariables["RADAR_EMPRESA"] = RadarInstance.EmpresaAtual.Empresa;
			Process.Start(info);
		}

		/// <summary>Configurador do relatório da função (ver ConfiguraRelatorioForm).</summary>
		public static WK.Radar.RadarInterop.ExibeConfiguradorResult ConfiguraRelatorio(Modulo modulo, string funcao, string titulo, WK.Radar.RadarInterop.TipoDataRelatorio tipoData)
		{
			return ConfiguraRelatorioForm.Configura(modulo, funcao, titulo, tipoData);
		}

		/// <summary>Gera e mostra o documento do relatório configurado.</summary>
		public static void ExibeRelatoriosWKRel(AbreEmpresaResult empresa, WK.Radar.Relatorio.DocumentoRelatorio documento, WK.Radar.RadarInterop.ExibeConfiguradorResult configurador, object parametros)
		{
			ConfiguraRelatorioForm.Gera(empresa, documento, configurador);
		}
	}
}
