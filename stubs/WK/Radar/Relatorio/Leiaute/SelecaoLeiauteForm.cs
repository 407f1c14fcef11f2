// Stand-in do framework WK: janela de escolha do leiaute de um relatório: lista os modelos do armazém de cada tipo de
// leiaute pedido (ou o modelo padrão do documento, quando não há) e devolve o escolhido.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Data;

namespace WK.Radar.Relatorio.Leiaute
{
	public class SelecaoLeiauteForm : Form
	{
		public class TipoLeiauteRelatorio
		{
			public Modulo Modulo { get; set; }

			public string Funcao { get; set; }

			public TipoModelador TipoModelador { get; set; }

			public string Descricao { get; set; }
		}

		public class LeiauteSelecionado
		{
			public LeiauteSelecionado(TipoLeiauteRelatorio tipoLeiaute, Modelo modelo)
			{
				TipoLeiaute = tipoLeiaute;
				Modelo = modelo;
			}

			public TipoLeiauteRelatorio TipoLeiaute { get; private set; }

			/// <summary>Modelo escolhido; o de Texto null é o modelo padrão do documento.</summary>
			public Modelo Modelo { get; private set; }

			public override string ToString()
			{
				return TipoLeiaute.Descricao + " - " + Modelo.Nome;
			}
		}

		private readonly List<TipoLeiauteRelatorio> tipos = new List<TipoLeiauteRelatorio>();
		private readonly List<LeiauteSelecionado> selecionados = new List<LeiauteSelecionado>();
		private readonly ListBox leiautesListBox = new ListBox();

		public SelecaoLeiauteForm()
		{
			Text = "Seleção de Leiaute";
			ClientSize = new Size(400, 260);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = false;
			leiautesListBox.SetBounds(8, 8, 384, 210);
			leiautesListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			leiautesListBox.DoubleClick += delegate { Confirma(); };
			Button ok = new Button();
			ok.Text = "OK";
			ok.SetBounds(236, 228, 75, 24);
			ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ok.Click += delegate { Confirma(); };
			Button cancelar = new Button();
			cancelar.Text = "Cancelar";
			cancelar.SetBounds(317, 228, 75, 24);
			cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelar.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { leiautesListBox, ok, cancelar });
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		public void AdicionaTipoLeiaute(Modulo modulo, string funcao, TipoModelador tipoModelador, string descricao)
		{
			TipoLeiauteRelatorio tipo = new TipoLeiauteRelatorio();
			tipo.Modulo = modulo;
			tipo.Funcao = funcao;
			tipo.TipoModelador = tipoModelador;
			tipo.Descricao = descricao;
			tipos.Add(tipo);

			List<Modelo> modelos = RadarInstance.EmpresaAtual == null ? new List<Modelo>() :
				RadarDados.Le<Modelo>(RadarInstance.EmpresaAtual.Empresa, Modelo.Arquivo)
					.Where(m => m.Modulo == modulo && m.Funcao == funcao && m.TipoModelador == tipoModelador).ToList();
			if (modelos.Count == 0)
			{
				Modelo padrao = new Modelo();
				padrao.Modulo = modulo;
				padrao.Funcao = funcao;
				padrao.TipoModelador = tipoModelador;
				padrao.Nome = "Modelo padrão";
				modelos.Add(padrao);
			}
			foreach (Modelo modelo in modelos)
				leiautesListBox.Items.Add(new LeiauteSelecionado(tipo, modelo));
			if (leiautesListBox.SelectedIndex < 0)
				leiautesListBox.SelectedIndex = 0;
		}

		/// <summary>Leiautes que podem ser escolhidos.</summary>
		public LeiauteSelecionado[] Disponiveis
		{
			get { return leiautesListBox.Items.Cast<LeiauteSelecionado>().ToArray(); }
		}

		/// <summary>Leiaute escolhido (depois do OK).</summary>
		public IList<LeiauteSelecionado> Selecionados
		{
			get { return selecionados; }
		}

		/// <summary>Escolhe o leiaute da posição dada, como o OK.</summary>
		public void Seleciona(int indice)
		{
			leiautesListBox.SelectedIndex = indice;
			Confirma();
		}

		private void Confirma()
		{
			if (leiautesListBox.SelectedItem == null)
				return;
			selecionados.Clear();
			selecionados.Add((LeiauteSelecionado)leiautesListBox.SelectedItem);
			DialogResult = DialogResult.OK;
		}
	}
}
