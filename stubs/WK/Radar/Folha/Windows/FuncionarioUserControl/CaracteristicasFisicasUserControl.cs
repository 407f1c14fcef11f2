// Stand-in do módulo Folha (WK.Radar.Folha.Windows): características físicas do funcionário (cabelos, olhos, altura,
// peso, sinais) nas informações da folha; o botão abre a janela de características físicas do programa que usa a pasta.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace WK.Radar.Folha.Windows.FuncionarioUserControl
{
	public class CaracteristicasFisicasUserControl : FuncionarioDataUserControl
	{
		/// <summary>Nome da janela de características físicas do programa (a janela de dados com InfoFP e SetDataBinder).</summary>
		public const string NomeJanela = "CaracteristicasFisicasForm";

		private readonly Button editarButton = new Button { Text = "...", Dock = DockStyle.Right, Width = 30, Name = "editarButton" };
		private readonly FuncionarioFolhaInformacaoAdicional caracteristicas = new FuncionarioFolhaInformacaoAdicional();

		public CaracteristicasFisicasUserControl()
		{
			editarButton.Click += delegate { Edita(); };
			Controls.Add(editarButton);
		}

		/// <summary>As características mostradas (e editadas pela janela).</summary>
		public FuncionarioFolhaInformacaoAdicional Caracteristicas
		{
			get { return caracteristicas; }
		}

		public override void OnMostraRegistros(Funcionario funcionario, DateTime data)
		{
			FuncionarioFolhaInformacaoAdicional informacao = funcionario == null ? null : funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			FuncionarioFolhaInformacaoAdicional.CopiaCaracteristicasFisicas(informacao ?? new FuncionarioFolhaInformacaoAdicional(), caracteristicas);
			base.OnMostraRegistros(funcionario, data);
		}

		public override void OnRecuperaRegistros(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional informacao = FuncionarioFolhaInformacaoAdicional.LeOuCria(funcionario);
			FuncionarioFolhaInformacaoAdicional.CopiaCaracteristicasFisicas(caracteristicas, informacao);
		}

		/// <summary>Abre a janela de características físicas do programa sobre as características mostradas.</summary>
		public DialogResult Edita()
		{
			Type tipo = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic)
				.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException) { return new Type[0]; } })
				.FirstOrDefault(t => t.Name == NomeJanela && typeof(RadarDataForm).IsAssignableFrom(t));
			if (tipo == null)
				return DialogResult.None;
			FuncionarioFolhaInformacaoAdicional copia = new FuncionarioFolhaInformacaoAdicional();
			FuncionarioFolhaInformacaoAdicional.CopiaCaracteristicasFisicas(caracteristicas, copia);
			using (Form janela = (Form)Activator.CreateInstance(tipo))
			{
				tipo.GetMethod("SetDataBinder").Invoke(janela, new object[] { new FormDataBinder(), typeof(FuncionarioFolhaInformacaoAdicional).FullName });
				tipo.GetProperty("InfoFP").SetValue(janela, copia, null);
				DialogResult resultado = janela.ShowDialog(FindForm());
				if (resultado == DialogResult.OK)
				{
					FuncionarioFolhaInformacaoAdicional.CopiaCaracteristicasFisicas(copia, caracteristicas);
					if (Funcionario != null)
						base.OnMostraRegistros(Funcionario, DataHistorico);
				}
				return resultado;
			}
		}

		protected override string Resumo(Funcionario funcionario)
		{
			CultureInfo brasil = new CultureInfo("pt-BR");
			return String.Join(", ", new[] {
				String.IsNullOrEmpty(caracteristicas.CorCabelos) ? null : "cabelos " + caracteristicas.CorCabelos.ToLower(),
				String.IsNullOrEmpty(caracteristicas.CorOlhos) ? null : "olhos " + caracteristicas.CorOlhos.ToLower(),
				caracteristicas.Altura == 0 ? null : caracteristicas.Altura.ToString("0.00", brasil) + " m",
				caracteristicas.Peso == 0 ? null : caracteristicas.Peso.ToString("0.#", brasil) + " kg",
				caracteristicas.Sinais ? "sinais no corpo" : null }.Where(t => t != null));
		}
	}
}
