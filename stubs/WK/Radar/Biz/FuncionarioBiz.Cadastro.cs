// Stand-in do framework WK: regras de negócio do cadastro de funcionários (continuação): gravação, exclusão,
// buscas, foto, movimentação salarial, propriedades do cadastro e registros do eSocial.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
	public partial class FuncionarioBiz : RegistroeSocialBiz
	{
		public const string Fotos = "fotos";
		public const string Movimentos = "movimentosfuncionario";
		public const string Propriedades = "propriedadescadastro";
		public const string EventoseSocial = "eventoseSocial";

		/// <summary>Funcionários da empresa aberta.</summary>
		public FuncionarioBiz() : this(RadarInstance.EmpresaAtual)
		{
		}

		/// <summary>Arquivo do armazém com os registros deste cadastro.</summary>
		protected virtual string Arquivo
		{
			get { return FuncionarioDataService.Funcionarios; }
		}

		/// <summary>Cadastro (empregados, autônomos, outros reclamantes) deste serviço.</summary>
		public virtual TipoCadastroEmpregado TipoCadastro
		{
			get { return TipoCadastroEmpregado.Empregado; }
		}

		public void Dispose()
		{
		}

		private List<Funcionario> LeTodos()
		{
			return RadarDados.Le<Funcionario>(Empresa.Empresa, Arquivo);
		}

		/// <summary>O registro do id; sem excluídos (logicamente) quando incluirExcluidos é falso.</summary>
		public Funcionario Le(uint id, bool incluirExcluidos)
		{
			Funcionario funcionario = Le(id);
			return funcionario != null && (incluirExcluidos || !funcionario.Excluido) ? funcionario : null;
		}

		/// <summary>O registro do código; null se não há.</summary>
		public Funcionario Existe(uint codigo, bool incluirExcluidos)
		{
			return LeTodos().FirstOrDefault(f => f.Codigo == codigo && (incluirExcluidos || !f.Excluido));
		}

		/// <summary>Todos os registros, pelo código.</summary>
		public Funcionario[] Busca(bool incluirExcluidos)
		{
			return LeTodos().Where(f => incluirExcluidos || !f.Excluido).OrderBy(f => f.Codigo).ToArray();
		}

		/// <summary>Os registros que atendem o filtro, pelo código.</summary>
		public Funcionario[] Busca(FuncionarioFiltro filtro, bool incluirHistoricos, bool somenteAtivos)
		{
			Dictionary<ushort, Filial> filiais = RadarDados.Le<Filial>(Empresa.Empresa, FuncionarioDataService.Filiais).ToDictionary(f => f.Id);
			return LeTodos().Where(f => filtro.Atende(f, filiais.ContainsKey(f.IdFilial) ? filiais[f.IdFilial] : null))
				.Where(f => !somenteAtivos || !f.EstaDemitido())
				.OrderBy(f => f.Codigo).ToArray();
		}

		public FuncionarioSimplificado[] BuscaSimplificado(FuncionarioFiltro filtro)
		{
			return Busca(filtro, false, false).Select(f => new FuncionarioSimplificado(f)).ToArray();
		}

		/// <summary>Inclui (Id 0: recebe, com os seus históricos, o próximo Id, e a data de inclusão) ou substitui o registro.</summary>
		public void Grava(ref Funcionario funcionario)
		{
			if (funcionario.Codigo == 0)
				throw new WKBizException("Informe o código do " + Funcionario.DescricaoTela + ".");
			uint id = funcionario.Id;
			uint codigo = funcionario.Codigo;
			List<Funcionario> lista = LeTodos();
			if (lista.Any(f => f.Codigo == codigo && f.Id != id))
				throw new WKBizException("Já existe um " + Funcionario.DescricaoTela + " com o código " + codigo + ".");
			if (funcionario.Id == 0)
			{
				funcionario.Id = RadarDados.ProximoId(Empresa.Empresa, Arquivo);
				if (funcionario.DataInclusao == DateTime.MinValue)
					funcionario.DataInclusao = DateTime.Now;
				id = funcionario.Id;
				foreach (HistoricoFuncionario historico in funcionario.GetHistoricos())
					historico.Id = id;
			}
			funcionario.TipoCadastroEmpregado = TipoCadastro;
			lista.RemoveAll(f => f.Id == id);
			lista.Add(funcionario);
			RadarDados.Grava(Empresa.Empresa, Arquivo, lista);
		}

		/// <summary>Exclui o registro do armazém, com a sua foto.</summary>
		public void Exclui(ref Funcionario funcionario)
		{
			uint id = funcionario.Id;
			List<Funcionario> lista = LeTodos();
			lista.RemoveAll(f => f.Id == id);
			RadarDados.Grava(Empresa.Empresa, Arquivo, lista);
			GravaFoto(id, null);
		}

		/// <summary>Próximo código livre depois do maior, com dígito verificador válido.</summary>
		public uint SugereNovoCodigoFuncionario()
		{
			List<Funcionario> lista = LeTodos();
			uint codigo = lista.Count == 0 ? 1 : lista.Max(f => f.Codigo) + 1;
			while (!DigitoVerificador.DigitoValido(codigo))
				codigo++;
			return codigo;
		}

		/// <summary>Quantos registros há e quantos a licença permite; não há servidor de licenças aqui, e nenhuma quantidade é concedida.</summary>
		public void VerificaQuantidadeFuncionarios(out long quantidadeAcessada, out long quantidadePermitida)
		{
			quantidadeAcessada = LeTodos().Count(f => !f.Excluido);
			quantidadePermitida = 0;
		}

		public PropriedadesCadastroFuncionario LePropriedadesCadastro()
		{
			TipoCadastroEmpregado tipo = TipoCadastro;
			return RadarDados.Le<PropriedadesCadastroFuncionario>(Empresa.Empresa, Propriedades).FirstOrDefault(p => p.TipoCadastro == tipo)
				?? new PropriedadesCadastroFuncionario { TipoCadastro = tipo, FormaAcesso = TipoFormaAcesso.Automatica };
		}

		public void GravaPropriedadesCadastro(PropriedadesCadastroFuncionario propriedades)
		{
			propriedades.TipoCadastro = TipoCadastro;
			List<PropriedadesCadastroFuncionario> lista = RadarDados.Le<PropriedadesCadastroFuncionario>(Empresa.Empresa, Propriedades);
			lista.RemoveAll(p => p.TipoCadastro == propriedades.TipoCadastro);
			lista.Add(propriedades);
			RadarDados.Grava(Empresa.Empresa, Propriedades, lista);
		}

		/// <summary>A foto do registro; null se não há.</summary>
		public Image LeFoto(uint id)
		{
			FotoFuncionario foto = RadarDados.Le<FotoFuncionario>(Empresa.Empresa, Fotos).FirstOrDefault(f => f.IdFuncionario == id && f.Cadastro == TipoCadastro);
			if (foto == null || String.IsNullOrEmpty(foto.Imagem))
				return null;
			using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(foto.Imagem)))
				return new Bitmap(Image.FromStream(stream));
		}

		/// <summary>Grava a foto do registro (PNG); null a remove.</summary>
		public void GravaFoto(uint id, Image imagem)
		{
			TipoCadastroEmpregado tipo = TipoCadastro;
			List<FotoFuncionario> fotos = RadarDados.Le<FotoFuncionario>(Empresa.Empresa, Fotos);
			fotos.RemoveAll(f => f.IdFuncionario == id && f.Cadastro == tipo);
			if (imagem != null)
				using (MemoryStream stream = new MemoryStream())
				{
					imagem.Save(stream, ImageFormat.Png);
					fotos.Add(new FotoFuncionario { IdFuncionario = id, Cadastro = tipo, Imagem = Convert.ToBase64String(stream.ToArray()) });
				}
			RadarDados.Grava(Empresa.Empresa, Fotos, fotos);
		}

		/// <summary>A movimentação salarial do funcionário a gravar (os dados atuais dele).</summary>
		public FuncionarioMovimento LeMovimento(Funcionario funcionario)
		{
			return new FuncionarioMovimento
			{
				IdFuncionario = funcionario.Id,
				Data = DateTime.Today,
				SalarioAdmissional = funcionario.SalarioAdmissional,
				DataAdmissao = funcionario.DataAdmissao,
				DataDemissao = funcionario.DataDemissao,
				TipoSalario = funcionario.TipoSalario,
				TemEnvioAutomatico = funcionario.TemEnvioAutomatico
			};
		}

		public void GravaMovimento(ref FuncionarioMovimento movimento, Funcionario funcionario)
		{
			movimento.IdFuncionario = funcionario.Id;
			List<FuncionarioMovimento> lista = RadarDados.Le<FuncionarioMovimento>(Empresa.Empresa, Movimentos);
			lista.Add(movimento);
			RadarDados.Grava(Empresa.Empresa, Movimentos, lista);
		}

		/// <summary>O histórico tem, para os registros do eSocial dados, evento enviado ao ambiente de produção.</summary>
		public bool ExisteEventosProducao(string empresa, TipoRegistroeSocial[] tipos, VinculoeSocial vinculo, HistoricoFuncionario historico)
		{
			string[] nomes = tipos.Select(t => t.ToString()).ToArray();
			return RadarDados.Le<EventoeSocial>(empresa, EventoseSocial)
				.Any(e => e.Producao && vinculo != null && e.Vinculo == vinculo.Codigo && nomes.Contains(e.Tipo) && e.Data >= historico.Inicio);
		}

		/// <summary>Gera a pendência do eSocial do histórico: o evento fica a enviar (não é de produção).</summary>
		public void GravaRegistroeSocial(HistoricoFuncionario historico)
		{
			List<EventoeSocial> eventos = RadarDados.Le<EventoeSocial>(Empresa.Empresa, EventoseSocial);
			foreach (TipoRegistroeSocial tipo in historico.GetTipoRegistros())
				eventos.Add(new EventoeSocial { Vinculo = historico.GetCodigoeSocial().Codigo, Tipo = tipo.ToString(), Data = historico.Inicio, Producao = false });
			RadarDados.Grava(Empresa.Empresa, EventoseSocial, eventos);
		}
	}
}
