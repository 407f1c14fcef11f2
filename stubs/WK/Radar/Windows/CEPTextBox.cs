// Stand-in do framework WK: caixa do CEP; com os 8 dígitos, procura o endereço do CEP (ceps.xml da empresa) e o avisa.
using System;
using System.Linq;
using System.Windows.Forms;
using WK.Objetos;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Windows
{
	public delegate void CEPChangedEventHandler(Endereco endereco);
	public delegate void VerificaSugestaoEventHandler(SugestaoEventArgs args);

	public class CEPTextBox : TextBox
	{
		private string cepAnterior = "";

		/// <summary>O CEP digitado tem endereço cadastrado.</summary>
		public event CEPChangedEventHandler CEPChanged;

		/// <summary>Pergunta, antes de procurar, se a tela quer a sugestão do endereço.</summary>
		public event VerificaSugestaoEventHandler VerificaSugestao;

		public bool GeneroMasculino { get; set; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			string cep = StringHelper.OnlyNumbers(Text);
			if (cep.Length != 8 || cep == cepAnterior || !RadarInstance.TemEmpresaAberta)
				return;
			cepAnterior = cep;
			SugestaoEventArgs sugestao = new SugestaoEventArgs { DeveConsultar = true };
			VerificaSugestao?.Invoke(sugestao);
			if (!sugestao.DeveConsultar)
				return;
			Endereco endereco = RadarDados.Le<Endereco>(RadarInstance.EmpresaAtual.Empresa, "ceps").FirstOrDefault(x => StringHelper.OnlyNumbers(x.CEP) == cep);
			if (endereco != null)
				CEPChanged?.Invoke(endereco.Clone());
		}
	}
}
