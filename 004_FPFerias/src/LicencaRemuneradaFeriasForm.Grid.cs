using System;
using System.Globalization;
using WK;
using WK.Windows.Forms;

namespace FPFerias
{
  public partial class LicencaRemuneradaFeriasForm
  {
    /// <summary>
    /// As duas colunas não têm MappingName: cada linha é uma data do DateTime[] da grade, mostrada
    /// como data e como dia da semana.
    /// </summary>
    private void datasWkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
    {
      if (!(e.DataSource is DateTime))
        return;

      DateTime data = (DateTime)e.DataSource;
      if (e.Column == this.dataLicencaColumn)
        e.Style.Text = StringHelper.FormatDateTimeToString(data);
      else if (e.Column == this.diaSemanaColumn)
        e.Style.Text = StringHelper.FirstCharToUpper(new CultureInfo("pt-BR").DateTimeFormat.GetDayName(data.DayOfWeek));
    }
  }
}
