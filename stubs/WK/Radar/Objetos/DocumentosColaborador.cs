// Stand-in do framework WK: documentos do trabalhador (CPF, PIS/PASEP, carteira de trabalho, RG...).
using System;
using System.Xml.Serialization;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	[Serializable]
	public class DocumentosColaborador
	{
		public string CPF { get; set; }

		public PIS Pis { get; set; } = new PIS();

		/// <summary>O mesmo PIS (as telas o escrevem com este nome).</summary>
		[XmlIgnore]
		public PIS PIS
		{
			get { return Pis; }
			set { Pis = value; }
		}

		/// <summary>Número do PIS/PASEP.</summary>
		[XmlIgnore]
		public string PisPasep
		{
			get { return Pis == null ? null : Pis.Valor; }
		}

		public CarteiraTrabalho CTPS { get; set; } = new CarteiraTrabalho();

		public string RG { get; set; }
		public string OrgaoEmissorRG { get; set; }
		public DateTime DataEmissaoRG { get; set; }
		public string TituloEleitor { get; set; }
		public string CertificadoReservista { get; set; }
		public string NumeroCartaoSaude { get; set; }

		public DocumentosColaborador Clone()
		{
			DocumentosColaborador copia = (DocumentosColaborador)MemberwiseClone();
			copia.Pis = Pis == null ? null : (PIS)Pis.Clone();
			copia.CTPS = CTPS == null ? null : (CarteiraTrabalho)CTPS.Clone();
			return copia;
		}
	}
}
