// Programa 5 pela sua tela: o recálculo disparado do MainForm, a recusa do que foi mal informado e o
// comando habilitado só com a empresa aberta.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FPRecalculaAcumuladores;
using WK.Radar;
using WK.Radar.Data;
using WK.Radar.Folha.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using Xunit;

namespace Radar.Tests
{
	/// <summary>
	/// Exercises MainForm against a throwaway data folder. The constructor points RADAR_DADOS at a
	/// new temp directory, seeds a single company "0001" into empresas.xml and builds the form, and
	/// Dispose closes any open company and deletes the folder. Tests reach the form's private
	/// controls by reflection through Campo and fill the period through Periodo. They then call
	/// ValidaEntrada, Processa or the command list. The "Radar" collection keeps these tests from
	/// running in parallel with others in that collection, which share the process-wide variable
	/// and the static RadarInstance state.
	/// </summary>
	[Collection("Radar")]
	public class Programa5Tests : IDisposable
	{
		private readonly string pasta;
		private readonly MainForm form;

		public Programa5Tests()
		{
			// The Guid makes the folder unique per test instance, so repeated runs never share
			// files.
			pasta = Path.Combine(Path.GetTempPath(), "radar-p5f-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			// Set before the company list is written and before RadarWinApp and MainForm are
			// constructed.
			Environment.SetEnvironmentVariable("RADAR_DADOS", pasta);
			using (StreamWriter w = new StreamWriter(Path.Combine(pasta, "empresas.xml")))
				new XmlSerializer(typeof(List<DadosEmpresa>)).Serialize(w, new List<DadosEmpresa> { new DadosEmpresa { Codigo = "0001", Nome = "Teste" } });
			// The object is not kept; only its construction matters here.
			new RadarWinApp { Nome = "Recalcula Acumuladores" };
			form = new MainForm();
		}

		public void Dispose()
		{
			// Runs even for tests that never opened a company, and before the folder it read from
			// is deleted.
			RadarInstance.FechaEmpresa();
			form.Dispose();
			Directory.Delete(pasta, true);
		}

		private T Campo<T>(string nome)
		{
			// A wrong field name makes GetField return null, so GetValue throws
			// NullReferenceException; a wrong T throws InvalidCastException.
			return (T)typeof(MainForm).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		private void Periodo(string inicial, string final)
		{
			Campo<CompetenciaTextBox>("competenciaInicialTextBox").Text = inicial;
			Campo<CompetenciaTextBox>("competenciaFinalTextBox").Text = final;
		}

		[Fact]
		public void Processar_RecalculaOsAcumuladoresMarcados()
		{
			AbreEmpresaResult empresa = RadarInstance.AbreEmpresa("0001");
			Funcionario funcionario = new Funcionario { Id = 1, Codigo = 1, Nome = "Ana" };
			funcionario.InformacaoFolha = new FuncionarioFolhaInformacaoAdicional { CodigoCategoria = 1 };
			RadarDados.Grava(empresa.Empresa, "funcionarios", new[] { funcionario });
			Evento salario = new Evento { IdTabelaEventos = 1, Id = 1, Codigo = 1, Tipo = TipoEvento.Provento, Regra = "WK.Radar.Folha.Regras.RegraSalario, WK.Radar.Folha.Regras" };
			salario.Acumuladores.Add(new Acumulador(TipoAcumulador.INSS, TipoOperacao.Soma));
			RadarDados.Grava(empresa.Empresa, "eventos", new[] { salario });
			Calculo calculo = new Calculo { TipoFolha = TipoFolha.Mensal, TipoFolhaGerada = TipoFolhaGerada.ArquivoXml, Competencia = new Competencia(3, 2026) };
			FolhaFuncionarioDataServiceBase.DataServiceCalculo.Grava(empresa, ref calculo);
			FolhaFuncionario folha = new FolhaFuncionario { IdCalculo = calculo.Id, IdFuncionario = 1, Competencia = calculo.Competencia };
			folha.EventosCalculados.Add(new EventoCalculado(1, 1, 0, 2500m));
			new FolhaFuncionarioDataService().Grava(empresa, calculo, new FolhaFuncionarioCollection(new[] { folha }));

			Periodo("03/2026", "03/2026");
			CheckedListBox acumuladores = Campo<CheckedListBox>("acumuladoresCheckedListBox");
			// If no item text matches the INSS description, FindIndex returns -1 and
			// SetItemChecked throws.
			acumuladores.SetItemChecked(acumuladores.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == WK.EnumHelper.GetDescricao(TipoAcumulador.INSS)), true);

			Assert.Null(form.ValidaEntrada());
			Assert.Equal("Recálculo dos acumuladores concluído.", form.Processa());

			FolhaFuncionario gravada = new FolhaFuncionarioDataService().Le(empresa, calculo).GetFolhas().Single();
			// Traced: the salary event carries 2500 and adds (Soma) into INSS, so the recalculated
			// INSS totalizer is 2500.
			Assert.Equal(2500m, gravada.GetTotalizadores().Single(t => t.TipoAcumulador == TipoAcumulador.INSS).ValorAcumulado);
		}

		[Fact]
		public void ValidaEntrada_RecusaPeriodoInvertidoEProcessoSemNadaMarcado()
		{
			// The checks surface in order: company, period order, marked accumulators, then the
			// tab-2 process choice.
			Assert.Equal("Nenhuma empresa aberta.", form.ValidaEntrada());
			RadarInstance.AbreEmpresa("0001");

			Periodo("05/2026", "03/2026");
			Assert.Equal("A competência inicial deve ser menor ou igual à final.", form.ValidaEntrada());

			Periodo("03/2026", "05/2026");
			Assert.Equal("Selecione ao menos um acumulador.", form.ValidaEntrada());

			// With tab index 2 selected, the form asks for Folha and/or Provisão instead of
			// accumulators.
			Campo<TabControl>("processoTabControl").SelectedIndex = 2;
			Assert.Equal("Selecione Folha e/ou Provisão.", form.ValidaEntrada());
		}

		[Fact]
		public void Processar_HabilitadoSoComEmpresaAberta()
		{
			RadarCommandList comandos = Campo<RadarCommandList>("radarCommandList");
			Button processar = Campo<Button>("processarButton");

			// Enabled only changes when AtualizaComandos runs, so it is called again after opening
			// the company.
			comandos.AtualizaComandos();
			Assert.False(processar.Enabled);

			RadarInstance.AbreEmpresa("0001");
			comandos.AtualizaComandos();
			Assert.True(processar.Enabled);
		}
	}
}
