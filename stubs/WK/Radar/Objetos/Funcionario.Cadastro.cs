// Stand-in do framework WK: cadastro do funcionário (continuação): os dados do cadastro de empregados, os
// históricos por data e os históricos de cada dado (cargos, departamentos, vínculos...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK;
using WK.Objetos;

namespace WK.Radar.Objetos
{
	public partial class Funcionario
	{
		private SortedList<DateTime, HistoricoFuncionario> historicos = new SortedList<DateTime, HistoricoFuncionario>();

		public Funcionario()
		{
			Endereco = new Endereco();
			Telefone = new Telefone();
			Celular = new Telefone();
			EnderecoExterior = new EnderecoExterior();
			DocumentosColaborador = new DocumentosColaborador();
			DadosBancarios = new DadosBancarios();
			DadosEstrangeiro = new DadosEstrangeiro();
		}

		/// <summary>Cópia do cadastro (os dados, sem os históricos).</summary>
		public Funcionario(Funcionario origem)
		{
			HistoricoFuncionario.CopiaDados(origem, this);
		}

		public static string DescricaoTelaUpper
		{
			get { return StringHelper.FirstCharToUpper(DescricaoTela); }
		}

		/// <summary>Identificação do vínculo do funcionário no eSocial (a matrícula pelo Id).</summary>
		public static VinculoeSocial GetCodigoeSocial(uint id)
		{
			return new VinculoeSocial { Codigo = id.ToString("000000") };
		}

		public VinculoeSocial GetCodigoeSocial()
		{
			return String.IsNullOrEmpty(CodigoeSocialUsuario) ? GetCodigoeSocial(Id) : new VinculoeSocial { Codigo = CodigoeSocialUsuario };
		}

		public TipoRegistroeSocial[] GetTipoRegistros()
		{
			return new[] { EhTrabalhadorSemVinculo() ? TipoRegistroeSocial.r2300 : TipoRegistroeSocial.r2200 };
		}

		#region Dados do cadastro

		public TipoCadastroEmpregado TipoCadastroEmpregado { get; set; }
		public uint NumeroFicha { get; set; }
		public string NomeSocial { get; set; }
		public string FiliacaoMae { get; set; }
		public string FiliacaoPai { get; set; }
		public string Email { get; set; }
		public TipoSexo Sexo { get; set; }
		public TipoEstadoCivil EstadoCivil { get; set; }
		public TipoNacionalidade TipoNacionalidade { get; set; }
		public TipoGrauInstrucao GrauInstrucao { get; set; }
		public string Apelido { get; set; }
		public string EmailCorporativo { get; set; }
		public Endereco Endereco { get; set; }
		public DateTime DataAlteracaoEndereco { get; set; }
		public EnderecoExterior EnderecoExterior { get; set; }
		public Telefone Telefone { get; set; }
		public Telefone Celular { get; set; }
		public DateTime DataTransferencia { get; set; }
		public DocumentosColaborador DocumentosColaborador { get; set; }
		public DadosBancarios DadosBancarios { get; set; }
		public DadosEstrangeiro DadosEstrangeiro { get; set; }
		public List<ObservacaoFuncionario> Observacoes { get; set; } = new List<ObservacaoFuncionario>();

		public DateTime DataInclusao { get; set; }
		public DateTime DataAdmissaoAnterior { get; set; }
		public DateTime DataAdmissaoOrigem { get; set; }
		public uint IdAdmissaoPreliminar { get; set; }
		public TipoIndicativoAdmissao IndicativoAdmissao { get; set; }
		public string DescricaoMotivoDemissao { get; set; }

		public ushort CodigoVinculo { get; set; }
		public ushort CodigoCategoria { get; set; }
		public TipoCategoriaeSocial CategoriaeSocial { get; set; }
		public TipoCategoriaeSocial CategoriaeSocialOrigem { get; set; }
		public ushort CodigoCategoriaeSocial { get; set; }
		public int CodigoOcorrencia { get; set; }
		public uint IdCargo { get; set; }
		public string ObservacoesCargo { get; set; }
		public List<TipoDireitosDiretor> DireitosDiretor { get; set; } = new List<TipoDireitosDiretor>();
		public uint IdEscala { get; set; }
		public TipoTurma TipoTurmaEscala { get; set; }
		public ushort IdLotacao { get; set; }
		public uint IdSindicato { get; set; }
		public uint IdTabelaFeriados { get; set; }
		public TipoRegimeJornada TipoRegimeJornada { get; set; }
		public TipoInscricao TipoInscricaoAnterior { get; set; }
		public string InscricaoEmpresaAnterior { get; set; }
		public string MatriculaEmpresaAnterior { get; set; }

		public TipoPeriodoPagamento TipoPeriodoPagamento { get; set; }
		public decimal SalarioAdmissional { get; set; }
		public TipoSalario TipoSalario { get; set; }

		/// <summary>Matrícula do eSocial informada pelo usuário; vazia: a padrão.</summary>
		public string CodigoeSocialUsuario { get; set; }
		public TipoOperacaoEvento OperacaoeSocial { get; set; }
		public string ChaveEnvio { get; set; }
		public bool TemEnvioAutomatico { get; set; }
		public bool Excluido { get; set; }
		public bool Reintegracao { get; set; }

		/// <summary>Senha de acesso do funcionário (guardada como hash).</summary>
		public string Senha { get; set; }

		[XmlIgnore]
		public bool TemPassword
		{
			get { return !String.IsNullOrEmpty(Senha); }
			set { if (!value) Senha = null; }
		}

		public void SetNewPassword(string senha)
		{
			Senha = Convert.ToBase64String(System.Security.Cryptography.SHA256.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(senha ?? "")));
		}

		public void ResetRestrictPassword()
		{
			Senha = null;
		}

		[XmlIgnore]
		public string CPFFormatado
		{
			get
			{
				string cpf = DocumentosColaborador == null ? null : DocumentosColaborador.CPF;
				string digitos = new string((cpf ?? "").Where(Char.IsDigit).ToArray());
				return digitos.Length == 11 ? Convert.ToUInt64(digitos).ToString(@"000\.000\.000\-00") : cpf ?? "";
			}
		}

		[XmlIgnore]
		public PIS Pis
		{
			get { return PisPaseps.Atual ?? (DocumentosColaborador == null ? null : DocumentosColaborador.Pis) ?? new PIS(); }
		}

		[XmlIgnore]
		public CarteiraTrabalho CTPS
		{
			get { return CarteirasTrabalho.Atual ?? new CarteiraTrabalho(); }
		}

		/// <summary>Estava demitido na data (demissão antes dela).</summary>
		public bool EstaDemitido(DateTime data)
		{
			return DataDemissao != DateTime.MinValue && DataDemissao < data;
		}

		/// <summary>As observações do cadastro; as removidas (Excluido) saem.</summary>
		public void AdicionaObservacao(List<ObservacaoFuncionario> observacoes)
		{
			Observacoes = (observacoes ?? new List<ObservacaoFuncionario>()).Where(o => !o.Excluido).ToList();
		}

		public bool EhVerdeAmarelo()
		{
			return CategoriaeSocial == TipoCategoriaeSocial.VerdeAmareloEmpregadoPrivado || CategoriaeSocial == TipoCategoriaeSocial.VerdeAmareloEmpregadoPublico;
		}

		public bool EhTrabalhadorSemVinculo()
		{
			int categoria = (int)CategoriaeSocial;
			return categoria >= 200 && categoria < 1900;
		}

		public bool TemVinculoDiretor()
		{
			return CategoriaeSocial == TipoCategoriaeSocial.DiretorComFGTS || CategoriaeSocial == TipoCategoriaeSocial.DiretorSemFGTS;
		}

		public bool EhAprendiz()
		{
			return CategoriaeSocial == TipoCategoriaeSocial.Codigo103_Aprendiz;
		}

		public bool EhIntermitente()
		{
			return CategoriaeSocial == TipoCategoriaeSocial.Intermitente;
		}

		public bool EhAvulso()
		{
			return CategoriaeSocial == TipoCategoriaeSocial.AvulsoSindicalizado || CategoriaeSocial == TipoCategoriaeSocial.AvulsoNaoSindicalizado;
		}

		/// <summary>Início do período aquisitivo de férias: o da folha, se há; senão a admissão.</summary>
		public DateTime GetDataInicioPeriodoFerias()
		{
			var folha = InformacaoFolha;
			return folha != null && folha.InicioPeriodoAquisitivoFerias != DateTime.MinValue ? folha.InicioPeriodoAquisitivoFerias : DataAdmissao;
		}

		/// <summary>Prepara o cadastro copiado para um novo funcionário: sem Id, código, documentos e históricos.</summary>
		public void LimpaFuncionarioParaCopia()
		{
			LimpaFuncionarioParaCopiaFiel();
			Nome = null;
			NomeSocial = null;
			FiliacaoMae = null;
			FiliacaoPai = null;
			DataNascimento = DateTime.MinValue;
			DocumentosColaborador = new DocumentosColaborador();
			DadosBancarios = new DadosBancarios();
			Email = null;
			Observacoes = new List<ObservacaoFuncionario>();
		}

		/// <summary>Prepara a cópia fiel: todos os dados, sem Id, código, ficha, demissão e históricos.</summary>
		public void LimpaFuncionarioParaCopiaFiel()
		{
			Id = 0;
			Codigo = 0;
			NumeroFicha = 0;
			DataDemissao = DateTime.MinValue;
			DescricaoMotivoDemissao = null;
			CodigoeSocialUsuario = null;
			Excluido = false;
			LimpaHistoricos();
		}

		#endregion

		#region Históricos por data

		/// <summary>Os históricos do cadastro pela data de início.</summary>
		[XmlIgnore]
		public SortedList<DateTime, HistoricoFuncionario> Historicos
		{
			get { return historicos; }
		}

		/// <summary>Os históricos, na forma que o armazém grava.</summary>
		/// <remarks>Vetor: o XmlSerializer acrescentaria os lidos a uma lista devolvida pelo get, que aqui é uma cópia.</remarks>
		[XmlArray("Historicos")]
		public HistoricoFuncionario[] ListaHistoricos
		{
			get { return historicos.Values.ToArray(); }
			set
			{
				historicos = new SortedList<DateTime, HistoricoFuncionario>();
				if (value != null)
					foreach (HistoricoFuncionario historico in value)
						historicos[historico.Inicio] = historico;
			}
		}

		/// <summary>Históricos removidos na edição (excluídos ao gravar).</summary>
		[XmlIgnore]
		public List<HistoricoFuncionario> Excluidos { get; set; } = new List<HistoricoFuncionario>();

		private DateTime historicoInicial;

		/// <summary>Data do primeiro histórico (sem históricos gravados: a admissão).</summary>
		public DateTime HistoricoInicial
		{
			get { return historicoInicial != DateTime.MinValue || historicos.Count > 0 ? historicoInicial : DataAdmissao; }
			set { historicoInicial = value; }
		}

		[XmlIgnore]
		public DateTime InicioHistorico
		{
			get { return historicos.Count == 0 ? HistoricoInicial : historicos.Keys[0]; }
		}

		[XmlIgnore]
		public DateTime UltimoHistorico
		{
			get { return historicos.Count == 0 ? (HistoricoInicial != DateTime.MinValue ? HistoricoInicial : DataAdmissao) : historicos.Keys[historicos.Count - 1]; }
		}

		public bool TemHistoricos()
		{
			return historicos.Count > 0;
		}

		public bool TemHistorico(DateTime data)
		{
			return historicos.ContainsKey(data);
		}

		/// <summary>
		/// O histórico que vale na data. Um cadastro ainda sem históricos tem um só, o dos seus dados
		/// atuais, que vale em qualquer data.
		/// </summary>
		public HistoricoFuncionario GetHistorico(DateTime data)
		{
			if (historicos.Count == 0)
				return new HistoricoFuncionario(this) { Inicio = HistoricoInicial };
			// Antes do primeiro histórico vale o primeiro (os dados do cadastro desde a admissão).
			HistoricoFuncionario atual = historicos.Values[0];
			foreach (KeyValuePair<DateTime, HistoricoFuncionario> par in historicos)
				if (par.Key <= data)
					atual = par.Value;
			return atual;
		}

		public IEnumerable<HistoricoFuncionario> GetHistoricos()
		{
			return historicos.Values.ToArray();
		}

		/// <summary>Os históricos não excluídos.</summary>
		public IEnumerable<HistoricoFuncionario> GetHistoricosAtivos()
		{
			return historicos.Values.Where(x => !x.Excluido).ToArray();
		}

		/// <summary>Acrescenta o histórico (um histórico da mesma data o substitui); o que vem sem data (o da inclusão) começa na admissão.</summary>
		public void AdicionaHistorico(HistoricoFuncionario historico)
		{
			if (historico.Inicio == DateTime.MinValue)
				historico.Inicio = historico.DataAdmissao;
			historicos[historico.Inicio] = historico;
			if (HistoricoInicial == DateTime.MinValue || historico.Inicio < HistoricoInicial)
				HistoricoInicial = historico.Inicio;
			RegistraDados(historico);
		}

		/// <summary>Põe no histórico de cada dado o valor do histórico, quando muda desde a data dele.</summary>
		private void RegistraDados(HistoricoFuncionario historico)
		{
			DateTime data = historico.Inicio;
			Registra(Departamentos, data, historico.IdDepartamento);
			Registra(CentrosCusto, data, historico.IdCentroCusto);
			Registra(Lotacoes, data, historico.IdLotacao);
			Registra(Escalas, data, historico.IdEscala);
			Registra(Cargos, data, historico.IdCargo);
			Registra(Vinculos, data, historico.CodigoVinculo);
			Registra(Categorias, data, historico.CodigoCategoria);
			Registra(Ocorrencias, data, (uint)historico.CodigoOcorrencia);
			Registra(Sindicatos, data, historico.IdSindicato);
			RegistraPis(historico, data);
		}

		/// <summary>O PIS dos documentos do histórico vai ao histórico do PIS (o do primeiro histórico, desde a admissão).</summary>
		private void RegistraPis(HistoricoFuncionario historico, DateTime data)
		{
			PIS pis = historico.DocumentosColaborador == null ? null : historico.DocumentosColaborador.Pis;
			PIS vigente = PisPaseps.GetHistorico(data);
			if (pis == null || String.IsNullOrEmpty(pis.Valor) || (vigente != null && vigente.Valor == pis.Valor))
				return;
			PIS novo = (PIS)pis.Clone();
			novo.DataRegistro = data;
			PisPaseps.Adiciona(new[] { novo });
		}

		private static void Registra<T>(Historicos<T> dados, DateTime data, uint id) where T : HistoricoId, new()
		{
			T vigente = dados.GetHistorico(data);
			if (id == 0 || (vigente != null && vigente.Id == id))
				return;
			dados.Adiciona(new[] { new T { Id = (ushort)id, DataRegistro = data } });
		}

		public void LimpaHistoricos()
		{
			historicos.Clear();
			HistoricoInicial = DateTime.MinValue;
		}

		/// <summary>Põe no cadastro os dados do histórico.</summary>
		public void AplicaHistorico(HistoricoFuncionario historico)
		{
			if (historico != null)
				HistoricoFuncionario.CopiaDados(historico, this);
		}

		/// <summary>Reordena os históricos pela data de início de cada um.</summary>
		public void AjustaHistoricos()
		{
			ListaHistoricos = ListaHistoricos;
		}

		#endregion

		#region Históricos de cada dado

		public Historicos<HistoricoValor> Nomes { get; set; } = new Historicos<HistoricoValor>();
		public Historicos<HistoricoData> DatasAdmissao { get; set; } = new Historicos<HistoricoData>();
		public Historicos<HistoricoData> DatasNascimento { get; set; } = new Historicos<HistoricoData>();
		public Historicos<PIS> PisPaseps { get; set; } = new Historicos<PIS>();
		public Historicos<CarteiraTrabalho> CarteirasTrabalho { get; set; } = new Historicos<CarteiraTrabalho>();
		public Historicos<HistoricoId> Filiais { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoObservacao> Cargos { get; set; } = new Historicos<HistoricoObservacao>();
		public Historicos<HistoricoId> Vinculos { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> Ocorrencias { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> Categorias { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> CategoriaseSocial { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> CategoriaseSocialOrigem { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> Departamentos { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> CentrosCusto { get; set; } = new Historicos<HistoricoId>();
		public Historicos<HistoricoId> Lotacoes { get; set; } = new Historicos<HistoricoId>();
		public Historicos<EscalaFuncionario> Escalas { get; set; } = new Historicos<EscalaFuncionario>();
		public Historicos<SindicatoFuncionario> Sindicatos { get; set; } = new Historicos<SindicatoFuncionario>();

		public void SetNomes(HistoricoValor[] itens) { Nomes.Define(itens); Nome = Nomes.Atual.Valor; }
		public void SetDatasAdmissao(HistoricoData[] itens) { DatasAdmissao.Define(itens); DataAdmissao = DatasAdmissao.Atual.Data; }
		public void SetDatasNascimento(HistoricoData[] itens) { DatasNascimento.Define(itens); DataNascimento = DatasNascimento.Atual.Data; }
		public void SetPisPasep(PIS[] itens) { PisPaseps.Define(itens); DocumentosColaborador.Pis = PisPaseps.Atual; }
		public void SetCTPS(CarteiraTrabalho[] itens) { CarteirasTrabalho.Define(itens); }
		public void SetFiliais(HistoricoId[] itens) { Filiais.Define(itens); IdFilial = Filiais.Atual.Id; }
		public void SetCargos(HistoricoObservacao[] itens) { Cargos.Define(itens); IdCargo = Cargos.Atual.Id; }
		public void SetVinculos(HistoricoId[] itens) { Vinculos.Define(itens); CodigoVinculo = Vinculos.Atual.Id; }
		public void SetOcorrencias(HistoricoId[] itens) { Ocorrencias.Define(itens); CodigoOcorrencia = Ocorrencias.Atual.Id; }
		public void SetCategorias(HistoricoId[] itens) { Categorias.Define(itens); CodigoCategoria = Categorias.Atual.Id; }
		public void SetDepartamentos(HistoricoId[] itens) { Departamentos.Define(itens); IdDepartamento = Departamentos.Atual.Id; }
		public void SetCentrosCusto(HistoricoId[] itens) { CentrosCusto.Define(itens); IdCentroCusto = CentrosCusto.Atual.Id; }
		public void SetEscalas(EscalaFuncionario[] itens) { Escalas.Define(itens); IdEscala = Escalas.Atual.Id; }
		public void SetSindicatos(SindicatoFuncionario[] itens) { Sindicatos.Define(itens); IdSindicato = Sindicatos.Atual.Id; }

		public void AdicionaCargo(IEnumerable<HistoricoObservacao> itens) { Cargos.Adiciona(itens); if (Cargos.TemValor) IdCargo = Cargos.Atual.Id; }
		public void AdicionaCentroCusto(IEnumerable<HistoricoId> itens) { CentrosCusto.Adiciona(itens); if (CentrosCusto.TemValor) IdCentroCusto = CentrosCusto.Atual.Id; }
		public void AdicionaDepartamento(IEnumerable<HistoricoId> itens) { Departamentos.Adiciona(itens); if (Departamentos.TemValor) IdDepartamento = Departamentos.Atual.Id; }
		public void AdicionaVinculo(IEnumerable<HistoricoId> itens) { Vinculos.Adiciona(itens); if (Vinculos.TemValor) CodigoVinculo = Vinculos.Atual.Id; }
		public void AdicionaOcorrencia(IEnumerable<HistoricoId> itens) { Ocorrencias.Adiciona(itens); if (Ocorrencias.TemValor) CodigoOcorrencia = Ocorrencias.Atual.Id; }
		public void AdicionaCategoria(IEnumerable<HistoricoId> itens) { Categorias.Adiciona(itens); if (Categorias.TemValor) CodigoCategoria = Categorias.Atual.Id; }
		public void AdicionaEscala(IEnumerable<EscalaFuncionario> itens) { Escalas.Adiciona(itens); if (Escalas.TemValor) IdEscala = Escalas.Atual.Id; }
		public void AdicionaSindicato(IEnumerable<SindicatoFuncionario> itens) { Sindicatos.Adiciona(itens); if (Sindicatos.TemValor) IdSindicato = Sindicatos.Atual.Id; }

		#endregion

		/// <summary>As informações adicionais de todos os módulos.</summary>
		public List<FuncionarioInformacaoAdicional> GetInformacoesAdicionais()
		{
			List<FuncionarioInformacaoAdicional> lista = new List<FuncionarioInformacaoAdicional>();
			if (InformacaoFolha != null)
				lista.Add(InformacaoFolha);
			if (InformacaoPonto != null)
				lista.Add(InformacaoPonto);
			return lista;
		}
	}
}
