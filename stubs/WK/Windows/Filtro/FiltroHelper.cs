// Stand-in do framework WK: filtro de uma lista de registros; os campos são declarados um a um (AdicionaCampo...)
// e MontarForm monta a janela do filtro com um controle para cada campo.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Filtro.Objetos;

namespace WK.Windows.Filtro
{
	public class FiltroHelper<T>
	{
		public delegate void OnFiltrarEvent(object sender, OnFiltrarEventArgs<T> args);

		private readonly List<CampoFiltro<T>> campos = new List<CampoFiltro<T>>();
		private List<T> dataSource;

		public FiltroHelper(string nome, object empresaAtual)
		{
			Nome = nome;
			EmpresaAtual = empresaAtual;
		}

		/// <summary>Avisa, ao filtrar pela janela, a lista filtrada.</summary>
		public event OnFiltrarEvent OnFiltrar;

		public string Nome { get; private set; }

		/// <summary>Empresa para a qual o filtro foi montado.</summary>
		public object EmpresaAtual { get; private set; }

		/// <summary>Todos os registros a filtrar; null antes de SetDataSource.</summary>
		public IEnumerable<T> DataSource
		{
			get { return dataSource; }
		}

		public CampoFiltro<T> AdicionaCampo(Func<T, IComparable> valor)
		{
			CampoFiltro<T> campo = new CampoFiltro<T>(valor);
			campos.Add(campo);
			return campo;
		}

		public void SetDataSource(IEnumerable<T> registros)
		{
			dataSource = registros == null ? null : registros.ToList();
		}

		/// <summary>Os registros que passam em todos os campos preenchidos.</summary>
		public IEnumerable<T> FiltrarCampos()
		{
			if (dataSource == null)
				return new List<T>();
			return dataSource.Where(r => campos.All(c => c.Aceita(r))).ToList();
		}

		/// <summary>Troca pelos registros dados os de mesma chave (acrescenta os novos).</summary>
		public void AtualizaRegistros(Func<T, IComparable> chave, IEnumerable<T> registros)
		{
			Atualiza(chave, registros);
		}

		private void Atualiza(Func<T, IComparable> chave, IEnumerable<T> registros)
		{
			if (dataSource == null)
				dataSource = new List<T>();
			foreach (T registro in registros)
			{
				int i = dataSource.FindIndex(x => Equals(chave(x), chave(registro)));
				if (i >= 0)
					dataSource[i] = registro;
				else
					dataSource.Add(registro);
			}
		}

		public void AtualizaRegistros(Func<T, IComparable> chave, T registro)
		{
			Atualiza(chave, new[] { registro });
		}

		/// <summary>Atualiza pelo registro de origem (o cadastro completo), convertido no registro da lista.</summary>
		public void AtualizaRegistros<TOrigem>(Func<T, IComparable> chave, TOrigem origem)
		{
			System.Collections.IEnumerable lista = origem as System.Collections.IEnumerable;
			if (lista != null)
				Atualiza(chave, lista.Cast<object>().Select(Converte).ToList());
			else
				Atualiza(chave, new[] { Converte(origem) });
		}

		public void ExcluiRegistro<TOrigem>(Func<T, IComparable> chave, TOrigem origem)
		{
			ExcluiRegistro(chave, Converte(origem));
		}

		private static T Converte(object origem)
		{
			return origem is T registro ? registro : (T)Activator.CreateInstance(typeof(T), origem);
		}

		public void ExcluiRegistro(Func<T, IComparable> chave, T registro)
		{
			if (dataSource != null)
				dataSource.RemoveAll(x => Equals(chave(x), chave(registro)));
		}

		/// <summary>Janela do filtro: um rótulo e um controle por campo (os de prioridade alta primeiro), Filtrar e Limpar.</summary>
		public Form MontarForm(string titulo, string diretorioAjuda, string arquivoAjuda)
		{
			Form form = new Form();
			form.Text = titulo;
			form.Name = Nome;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MinimizeBox = form.MaximizeBox = false;
			form.ShowInTaskbar = false;
			form.StartPosition = FormStartPosition.CenterParent;

			TableLayoutPanel tabela = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Top, Padding = new Padding(8) };
			foreach (CampoFiltro<T> campo in campos.OrderByDescending(c => c.Prioridade))
			{
				if (campo.Controle == null)
					continue;
				tabela.Controls.Add(new Label { Text = campo.Descricao, AutoSize = true, Anchor = AnchorStyles.Left });
				campo.Controle.Width = 220;
				tabela.Controls.Add(campo.Controle);
			}

			Button filtrar = new Button { Text = "Filtrar", Name = "filtrarButton" };
			Button limpar = new Button { Text = "Limpar", Name = "limparButton" };
			FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
			botoes.Controls.Add(filtrar);
			botoes.Controls.Add(limpar);
			filtrar.Click += (s, e) => { Filtra(); form.DialogResult = DialogResult.OK; };
			limpar.Click += (s, e) => campos.ForEach(c => c.Limpa());
			form.AcceptButton = filtrar;
			form.Controls.Add(tabela);
			form.Controls.Add(botoes);
			form.ClientSize = new Size(380, tabela.PreferredSize.Height + botoes.Height + 8);
			// A janela é reaproveitada: aberta como diálogo, fechá-la só a esconde, com os valores do usuário.
			return form;
		}

		/// <summary>Filtra e avisa OnFiltrar com a lista e os campos preenchidos.</summary>
		public void Filtra()
		{
			List<T> lista = FiltrarCampos().ToList();
			List<string> filtrados = campos.Where(c => c.TemValor).Select(c => c.Descricao).ToList();
			if (OnFiltrar != null)
				OnFiltrar(this, new OnFiltrarEventArgs<T>(lista, filtrados));
		}
	}
}
