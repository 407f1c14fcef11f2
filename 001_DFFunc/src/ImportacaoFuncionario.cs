/*
 * Imports employee records through the reflection-based import base class, replacing how some
 * fields are typed, written and checked. GetCampoType reports fixed types for a few field codes,
 * and SetValorReflection then writes those values. SetValorReflection also turns most single-value
 * employee properties into one-entry history arrays whose registration date is the employee's
 * admission date at that moment. ConsisteAtualizacaoRegistro refuses to update an employee who
 * already has payroll calculations, using the calculation object built in the constructor. Because
 * so many entries copy DataAdmissao, the order in which a row's fields are applied decides their
 * registration dates.
 */
using System;
using WK;
using WK.Radar.Importacao;
using WK.Importacao;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Objetos;

namespace DFFunc
{
    public class ImportacaoFuncionario : RadarImportacaoReflection
    {
        #region Construtores & Campos Privados

        /// <summary>
        /// Created once per importer and read only by ConsisteAtualizacaoRegistro.
        /// </summary>
        private WK.Radar.Folha.Biz.CalculoBiz calculoBiz;

        public ImportacaoFuncionario(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz) :
            base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
            // The company is captured here, so this instance keeps querying the company that was
            // current at construction even if RadarInstance.EmpresaAtual changes later.
            this.calculoBiz = new WK.Radar.Folha.Biz.CalculoBiz(RadarInstance.EmpresaAtual);
        }
        #endregion // Construtores & Campos Privados

        #region Métodos (Gerados)

        /// <summary>
        /// Codes 69, 75, 77, 78, 98 and 99 get fixed types and every other code falls to the base.
        /// Codes 77 and 78 are typed as string because SetValorReflection parses that text itself
        /// and keeps only the date or only the time part.
        /// </summary>
        protected override System.Type GetCampoType(object objeto, CampoDisponivelReflection campo)
        {
            // The cast requires every field passed in to be a CampoDisponivel, otherwise it throws
            // InvalidCastException.
            switch (((CampoDisponivel)campo).Codigo)
            {
                case 69: // Tipo de Turma.
                    return typeof(WK.Radar.Objetos.TipoTurma);
                case 75: // Senha
                    return typeof(string);
                case 77: // Data Inclusao apenas.
                    return typeof(string);
                case 78: // Hora Inclusao apenas
                    return typeof(string);
                case 98: // Residencia
                    return typeof(bool);
                case 99: // Residencia financiada
                    return typeof(bool);
                default:
                    return base.GetCampoType(objeto, campo);
            }
        }

        protected override void SetValorReflection(object objeto, CampoDisponivelReflection campo, object valor)
        {
            // This is an exact type comparison, so an object of a type derived from Funcionario
            // goes straight to the base.
            if (objeto.GetType() == typeof(WK.Radar.Objetos.Funcionario))
            {
                Funcionario funcionario = (Funcionario)objeto;
                if (campo.BindingProperty == "Nome")
                {
                    // The name history entry is dated with the admission date the object holds
                    // right now. If DataAdmissao is applied later in the same row, this entry
                    // keeps the earlier value.
                    funcionario.SetNomes(new HistoricoValor[] { new HistoricoValor() { Valor = valor.ToString(), DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "DataAdmissao")
                {
                    // DataRegistro reads DataAdmissao before the new admission date is stored, so
                    // it holds the previous value.
                    funcionario.SetDatasAdmissao(new HistoricoData[] { new HistoricoData() { Data = Convert.ToDateTime(valor), DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "Pis.Valor" || campo.BindingProperty == "Pis.Agencia" ||
                    campo.BindingProperty == "Pis.Banco" || campo.BindingProperty == "Pis.Emissao")
                {
                    // Edits the employee's existing PIS object, so setting one subfield keeps the
                    // others. The merged object is then re-stored as the only history entry.
                    PIS pis = funcionario.Pis;
                    if (campo.BindingProperty == "Pis.Valor")
                        pis.Valor = valor.ToString();
                    else if (campo.BindingProperty == "Pis.Agencia")
                        pis.Agencia = valor.ToString();
                    else if (campo.BindingProperty == "Pis.Banco")
                        pis.Banco = valor.ToString();
                    else if (campo.BindingProperty == "Pis.Emissao")
                        pis.Emissao = Convert.ToDateTime(valor).Date;

                    pis.DataRegistro = funcionario.DataAdmissao;
                    funcionario.SetPisPasep(new PIS[] { pis });
                }
                else if (campo.BindingProperty == "DataNascimento")
                {
                    funcionario.SetDatasNascimento(new HistoricoData[] { new HistoricoData() { Data = Convert.ToDateTime(valor), DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "IdFilial")
                {
                    // Unboxing with (ushort) succeeds only when valor is boxed as exactly ushort.
                    // A boxed int or long throws InvalidCastException, and the same holds for the
                    // other Id fields below.
                    funcionario.SetFiliais(new HistoricoId[] { new HistoricoId() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "IdCargo")
                {
                    funcionario.SetCargos(new HistoricoObservacao[] { new HistoricoObservacao() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao, Observacao = string.Empty } });
                }
                else if (campo.BindingProperty == "CodigoVinculo")
                {
                    funcionario.SetVinculos(new HistoricoId[] { new HistoricoId() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "CodigoOcorrencia")
                {
                    funcionario.SetOcorrencias(new HistoricoId[] { new HistoricoId() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "CodigoCategoria")
                {
                    funcionario.SetCategorias(new HistoricoId[] { new HistoricoId() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "IdDepartamento")
                {
                    funcionario.SetDepartamentos(new HistoricoId[] { new HistoricoId() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "IdEscala")
                {
                    funcionario.SetEscalas(new EscalaFuncionario[] { new EscalaFuncionario() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "IdCentroCusto")
                {
                    funcionario.SetCentrosCusto(new HistoricoId[] { new HistoricoId() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "IdSindicato")
                {
                    funcionario.SetSindicatos(new SindicatoFuncionario[] { new SindicatoFuncionario() { Id = (ushort)valor, DataRegistro = funcionario.DataAdmissao } });
                }
                else if (campo.BindingProperty == "CTPS.Numero" || campo.BindingProperty == "CTPS.Serie" ||
                    campo.BindingProperty == "CTPS.DataEmissao" || campo.BindingProperty == "CTPS.UF" || campo.BindingProperty == "CTPS.Via")
                {
                    // Follows the same merge pattern as PIS: one CTPS subfield changes, the rest
                    // are kept, and the result becomes the single history entry.
                    CarteiraTrabalho ctps = funcionario.CTPS;
                    if (campo.BindingProperty == "CTPS.Numero")
                        ctps.Numero = valor.ToString();
                    else if (campo.BindingProperty == "CTPS.Serie")
                        ctps.Serie = valor.ToString();
                    else if (campo.BindingProperty == "CTPS.DataEmissao")
                        ctps.DataEmissao = Convert.ToDateTime(valor);
                    else if (campo.BindingProperty == "CTPS.UF")
                        ctps.UF = valor.ToString();
                    else if (campo.BindingProperty == "CTPS.Via")
                        ctps.Via = (ushort)valor;

                    ctps.DataRegistro = funcionario.DataAdmissao;
                    funcionario.SetCTPS(new CarteiraTrabalho[] { ctps });
                }
                else if (((CampoDisponivel)campo).Codigo == 69) // Tipo de Turma.
                {
                    // Only the first scale history entry receives the turn type. When there are no
                    // scales the value is dropped, yet the same array, even null or empty, is
                    // passed back to SetEscalas.
                    EscalaFuncionario[] escalas = funcionario.Escalas.GetHistoricos();
                    if (escalas != null && escalas.Length > 0)
                    {
                        escalas[0].TipoTurma = (TipoTurma)valor;
                    }
                    funcionario.SetEscalas(escalas);
                }
                else if (((CampoDisponivel)campo).Codigo == 75) // Senha
                {
                    // Code 75 is typed as string in GetCampoType, which is what makes this direct
                    // cast work.
                    funcionario.SetNewPassword((string)valor);
                }
                else if (((CampoDisponivel)campo).Codigo == 77) // Data de Inclusão apenas.
                {
                    // Replaces only the date part and keeps the existing time. With a current
                    // inclusion time of 14:30:00, the result has the parsed year, month and day at
                    // 14:30:00. Milliseconds become zero, and unparsable text leaves DataInclusao
                    // unchanged.
                    DateTime dataInclusao = DateTime.MinValue;
                    if (DateTime.TryParse((string)valor, out dataInclusao))
                        funcionario.DataInclusao = new DateTime(dataInclusao.Year, dataInclusao.Month, dataInclusao.Day, funcionario.DataInclusao.Hour, funcionario.DataInclusao.Minute, funcionario.DataInclusao.Second);
                }
                else if (((CampoDisponivel)campo).Codigo == 78) // Hora de Inclusão apenas.
                {
                    // Mirror of code 77: keeps the existing year, month and day and takes hour,
                    // minute and second from the parsed text.
                    DateTime dataInclusao = DateTime.MinValue;
                    if (DateTime.TryParse((string)valor, out dataInclusao))
                        funcionario.DataInclusao = new DateTime(funcionario.DataInclusao.Year, funcionario.DataInclusao.Month, funcionario.DataInclusao.Day, dataInclusao.Hour, dataInclusao.Minute, dataInclusao.Second);
                }
                else if (((CampoDisponivel)campo).Codigo == 98) // Residencia
                {
                    bool residencia = (bool)valor;
                    // The flag is only added, never cleared, so false does nothing, and it applies
                    // only when the address belongs to the employee.
                    if (funcionario.Endereco.TipoEndereco == TipoEndereco.Funcionario && residencia)
                    {
                        funcionario.Endereco.TipoResidencia |= TipoResidencia.Residencia;
                    }
                }
                else if (((CampoDisponivel)campo).Codigo == 99) // Residencia financiada
                {
                    bool residenciaFinanciada = (bool)valor;
                    // RecursoFGTS is added only when the Residencia flag is already set. Code 98
                    // must therefore be applied before code 99 in the same row, or the financed
                    // flag is ignored.
                    if (residenciaFinanciada && funcionario.Endereco.TipoEndereco == TipoEndereco.Funcionario && (funcionario.Endereco.TipoResidencia & TipoResidencia.Residencia) == TipoResidencia.Residencia)
                    {
                        funcionario.Endereco.TipoResidencia |= TipoResidencia.RecursoFGTS;
                    }
                }
                else
                {
                    // Funcionario properties with no special handling here use the base reflection
                    // setter.
                    base.SetValorReflection(objeto, campo, valor);
                }
            }
            else
            {
                base.SetValorReflection(objeto, campo, valor);
            }
        }

        /// <summary>
        /// Returns true for any origin that is not a Funcionario, and for employees without
        /// calculations.
        /// </summary>
        protected override bool ConsisteAtualizacaoRegistro(object origem)
        {
            Funcionario funcionario = origem as Funcionario;
            // Queries the history limits by employee Id. If they report a calculation already
            // made, the import stops with a WKConsistenciaException naming the employee's code and
            // name.
            if (funcionario != null && this.calculoBiz.GetLimiteHistoricosFuncionario(funcionario.Id).TemCalculoEfetuado())
            {
                throw new WKConsistenciaException(String.Format("{0} '{1} - {2}' possui cálculos já efetuados e não pode ser importado.",
                  Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome));
            }
            return true;
        }
        #endregion
    }
}
