// Stand-in do framework WK: caixa da admissão preliminar; a consulta lista as admissões preliminares da empresa
// para escolher a que preenche o cadastro.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Radar.Windows
{
	public class AdmissaoPreliminarTextBox : F4TextBox
	{
		private readonly AdmissaoPreliminarBiz admissaoPreliminarBiz = new AdmissaoPreliminarBiz();

		public AdmissaoPreliminarBiz AdmissaoPreliminarBiz
		{
			get { return admissaoPreliminarBiz; }
		}

		/// <summary>Funcionário em edição (a consulta o preenche com a admissão escolhida).</summary>
		public Funcionario FuncionarioEdicao { get; set; }

		public uint IdAdmissao
		{
			get { return Codigo; }
			set { Codigo = value; }
		}

		/// <summary>A admissão do código digitado; null se não há.</summary>
		public AdmissaoPreliminar AdmissaoPreliminarSelecionada
		{
			get { return Codigo == 0 ? null : admissaoPreliminarBiz.Le(Codigo); }
		}

		/// <summary>Lista as admissões preliminares para escolher uma (o código vai para a caixa).</summary>
		public void MostraConsulta()
		{
			AdmissaoPreliminar[] admissoes = admissaoPreliminarBiz.Busca();
			using (Form form = new Form { Text = "Admissões preliminares", Width = 420, Height = 300, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
			{
				ListBox lista = new ListBox { Dock = DockStyle.Fill };
				lista.Items.AddRange(admissoes.Select(a => (object)(a.Id + " - " + a.Nome + " (" + a.DataAdmissao.ToString("dd/MM/yyyy") + ")")).ToArray());
				Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
				form.Controls.Add(lista);
				form.Controls.Add(ok);
				form.AcceptButton = ok;
				if (form.ShowDialog(FindForm()) == DialogResult.OK && lista.SelectedIndex >= 0)
					IdAdmissao = admissoes[lista.SelectedIndex].Id;
			}
		}

		protected override string GetDescricao(uint codigo)
		{
			AdmissaoPreliminar admissao = admissaoPreliminarBiz.Le(codigo);
			return admissao == null ? null : admissao.Nome;
		}
	}
}
