// Stand-in do framework WK: janela que verifica as inconsistências de um registro do eSocial.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WK.Radar.eSocial
{
	public interface IVerificardorInconsistenciaseSocialForm
	{
	}
}
