// Stand-in do framework WK: quem passa pela qualificação cadastral (trabalhador, funcionário).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.Objetos
{
	public enum TipoQualificacaoIndividual
	{
		Trabalhador,
		Funcionario
	}
}
