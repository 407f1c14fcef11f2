// Stand-in do framework WK: IVerificardorInconsistenciaseSocialForm (interface).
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
