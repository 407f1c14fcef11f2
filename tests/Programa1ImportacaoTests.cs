// Programa 1 (Empregados), issue 8: importações, exportações e os demais itens do menu, pelo MainForm, sobre uma cópia do
// armazém de exemplo (empresa 0001 com três empregados); depois as regras em que eles se apoiam. As janelas modais são
// atendidas quando aparecem (Application.Idle) e fechadas pelo próprio teste.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DFFunc;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using Xunit;

namespace Radar.Tests
{
	[Collection("Radar")]
	public class Programa1ImportacaoTests : IDisposable
	{
		private readonly string pasta;
		private readonly AbreEmpresaResult empresa = new AbreEmpresaResult("0001", 1, 1, false);
		private MainForm form;

		public Programa1ImportacaoTests()
		{
			pasta = Path.Combine(Path.GetTempPath(), "radar-p1i-" + Guid.NewGuid().ToString("N"));
			Copia(Path.Combine(PastaTestes(), "..", "stubs", "dados"), pasta);
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			RadarWinApp.Argumentos = new string[0];
		}

		public void Dispose()
		{
			if (form != null)
			{
				RadarInstance.InicializouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnInicializouEmpresa");
				RadarInstance.FechouEmpresa -= (EmpresaEventHandler)Delegate.CreateDelegate(typeof(EmpresaEventHandler), form, "OnFechouEmpresa");
			}
			RadarInstance.FechaEmpresa();
			RadarWinApp.Argumentos = Environment.GetCommandLineArgs();
			foreach (Form aberto in Application.OpenForms.Cast<Form>().ToArray())
				aberto.Dispose();
			Directory.Delete(pasta, true);
		}

		private static string PastaTestes([CallerFilePath] string arquivo = "")
		{
			return Path.GetDirectoryName(arquivo);
		}

		private static void Copia(string origem, string destino)
		{
			Directory.CreateDirectory(destino);
			foreach (string arquivo in Directory.GetFiles(origem))
				File.Copy(arquivo, Path.Combine(destino, Path.GetFileName(arquivo)));
			foreach (string sub in Directory.GetDirectories(origem))
				Copia(sub, Path.Combine(destino, Path.GetFileName(sub)));
		}

		private static T Campo<T>(object alvo, string nome)
		{
			for (Type tipo = alvo.GetType(); tipo != null; tipo = tipo.BaseType)
			{
				FieldInfo campo = tipo.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (campo != null)
					return (T)campo.GetValue(alvo);
			}
			throw new MissingFieldException(alvo.GetType().Name, nome);
		}

		private MainForm Abre()
		{
			RadarWinApp app = new RadarWinApp();
			app.Nome = "Empregados";
			RadarInstance.Modulo = Modulo.Funcionario;
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			form = (MainForm)app.CriaMainForm(typeof(MainForm));
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>Executa o item do menu (pelo nome do campo); a janela T que ele abrir recebe a ação e é fechada.</summary>
		private T Executa<T>(string item, Action<T> acao) where T : Form
		{
			T janela = null;
			EventHandler atende = null;
			atende = delegate
			{
				T aberta = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (aberta == null || janela != null)
					return;
				janela = aberta;
				Application.Idle -= atende;
				try
				{
					acao(aberta);
				}
				finally
				{
					aberta.Close();
				}
			};
			Application.Idle += atende;
			try
			{
				Campo<RadarCommandList>(form, "radarCommandList").Executa(Campo<MenuItem>(form, item));
				Application.DoEvents();
			}
			finally
			{
				Application.Idle -= atende;
			}
			return janela;
		}

		private Funcionario[] Empregados()
		{
			return new FuncionarioBiz(empresa).Busca(false);
		}

		/// <summary>Um cálculo da folha de março/2024 com o funcionário (o cadastro dele fica preso ao cálculo).</summary>
		private void Calcula(uint idFuncionario)
		{
			Calculo calculo = new Calculo { InicioFolha = new DateTime(2024, 3, 1), FinalFolha = new DateTime(2024, 3, 31) };
			calculo.AdicionaFuncionario(new[] { idFuncionario });
			new CalculoBiz(empresa).Grava(ref calculo);
		}

		private string Arquivo(string nome, params string[] linhas)
		{
			string arquivo = Path.Combine(pasta, nome);
			File.WriteAllLines(arquivo, linhas);
			return arquivo;
		}

		// Trabalhos

		[Fact]
		public void ImportarEmpregados_GravaOsNovosERecusaOComCalculo()
		{
			Calcula(2);
			string arquivo = Arquivo("empregados.txt",
				"Código;Admissão;Nome;Nascimento;CPF;Filial;Departamento;Centro de custo;Salário;PIS;Inclusão",
				"10;01/04/2024;Diana Alves;10/02/1995;123.456.789-09;1;1;1;2500,50;12345678901;01/04/2024",
				"2;01/08/2018;Bruno Lima Alterado;03/11/1985;;1;2;2;2200;;",
				"11;15/04/2024;Eduardo Reis;20/07/1992;;1;2;2;1800;;");
			Abre();

			RadarImportacaoForm importacao = Executa<RadarImportacaoForm>("importacaoEmpregadoMenuItem", f =>
			{
				f.AtualizarCadastro = true;
				f.Importa(arquivo);
			});

			Assert.Equal("Importação de Empregados", importacao.Text);
			Assert.True(importacao.ImportouRegistros);
			Assert.Equal("2 registro(s) importado(s) de " + arquivo + ".", importacao.Resultado[0]);
			Assert.Contains("possui cálculos já efetuados", importacao.Resultado[1]);
			Funcionario diana = Empregados().Single(f => f.Codigo == 10);
			Assert.Equal("Diana Alves", diana.Nome);
			Assert.Equal(new DateTime(2024, 4, 1), diana.DataAdmissao);
			Assert.Equal(2500.50m, diana.Salario);
			Assert.Equal("12345678901", diana.PisPaseps.Atual.Valor);
			Assert.Equal("Bruno Lima", Empregados().Single(f => f.Codigo == 2).Nome);
			Assert.Equal(5, Empregados().Length);
		}
	}
}
