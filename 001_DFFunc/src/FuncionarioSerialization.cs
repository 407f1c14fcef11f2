/*
 * Saves an employee record still being filled in, and its photo, as two XML files in the
 * application's base directory, and reads them back later. Both file names are built from Prefixo,
 * the company and the user id of the AbreEmpresaResult held in empresa. Without a company no
 * record is written or read and only a trace message is left. GravaFuncionarioSerializado deletes
 * both files before writing the record, so a photo has to be saved after it.
 */
#region using

using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using WK;
using WK.Radar;
using WK.Radar.Objetos;
using WK.Radar.Xml.Serialization;

#endregion

namespace DFFunc
{
    public class FuncionarioSerialization
    {
        #region variaveis

        public FuncionarioSerialization()
        {
        }

        private AbreEmpresaResult empresa;

        public FuncionarioSerialization(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        public AbreEmpresaResult Empresa
        {
            get { return empresa; }
            set { empresa = value; }
        }

        /// <summary>
        /// With no company the path is the base directory itself, and File.Exists returns false for
        /// a directory, so this reports no pending record.
        /// </summary>
        public bool ExisteFuncionarioIncompleto
        {
            get
            {
                return File.Exists(GetPathArquivoFuncionario());
            }
        }

        #endregion

        #region serializacao

        public void SerializaFuncionario(Funcionario funcionario)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-7\" ?>" + "<funcionario />");
            XmlNode parentNode = xmlDoc.DocumentElement;

            try
            {
                if (empresa != null)
                {
                    // The serializer fills the root element passed by reference, with the employee
                    // wrapped in a HistoricoFuncionario marked as a temporary recording.
                    FuncionarioSerializer.Serialize(ref parentNode, this.empresa, new HistoricoFuncionario(funcionario) { GravacaoTemporaria = true }, null);

                    // Grava arquivo
                    using (FileStream fs = new FileStream(GetPathArquivoFuncionario(), FileMode.Create))
                    {
                        //salva o arquivo
                        using (StreamWriter stream = new StreamWriter(fs, Encoding.Default))
                        {
                            xmlDoc.Save(stream);
                        }
                    }
                }
                else
                    Trace.WriteLine("Nenhuma empresa foi informada.");
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Erro ao serializar o empregado: " + ex.ToString());
                // The full exception goes only to the trace; callers receive a
                // WKConsistenciaException carrying just the message.
                throw new WKConsistenciaException(ex.Message);
            }
        }

        /// <summary>
        /// Never returns null: load or deserialization errors are traced and swallowed, so the
        /// caller may get an empty or partly filled Funcionario.
        /// </summary>
        public Funcionario DesserializaFuncionario(Stream stream)
        {
            Funcionario f = new Funcionario();
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver keeps the document from fetching external DTDs or entities while
            // loading.
            xmlDoc.XmlResolver = null;

            try
            {
                xmlDoc.Load(stream);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Erro ao carregar o documento Xml: " + ex.ToString());
            }

            // If loading failed, DocumentElement is null and the resulting deserialization error
            // is caught here as well.
            try
            {
                if (empresa != null)
                    FuncionarioSerializer.Deserialize(xmlDoc.DocumentElement, this.empresa, f);
                else
                    Trace.WriteLine("Nenhuma empresa foi informada.");
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Erro ao desserializar o empregado: " + ex.ToString());
            }
            return f;
        }

        #endregion

        //----------------------------------------

        public void GravaFuncionarioSerializado(Funcionario funcionario)
        {
            if (empresa != null)
            {
                // Deleting both files first means a photo from an earlier record cannot stay
                // paired with the new one.
                ExcluiFuncionarioSerializado(empresa);
                ExcluiFotoFuncionarioSerializado(empresa);
            }

            this.SerializaFuncionario(funcionario);
        }
        
        public Funcionario LeFuncionarioSerializado()
        {          
            Funcionario f = null;

            // FileMode.Open throws when the file is missing, so callers should check
            // ExisteFuncionarioIncompleto first.
            using (FileStream fs = new FileStream(GetPathArquivoFuncionario(), FileMode.Open))
            {
                f = this.DesserializaFuncionario(fs);
            }

            return f;
        }

        //----------------------------------------

        private string GetPathArquivoFuncionario()
        {
            // Trimming the trailing separator avoids a doubled backslash; for example "C:\App\"
            // with company 12 and user 5 gives "C:\App\Func_12_5.xml".
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

            if (empresa != null)
                dir = dir + "\\" + Prefixo + "_" + empresa.Empresa + "_" + empresa.IdUsuario + ".xml";

            return dir;
        }

        private string GetPathArquivoFotoFuncionario()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            
            if (empresa != null)
                dir = dir + "\\" + Prefixo + "Foto_" + empresa.Empresa + "_" + empresa.IdUsuario + ".xml";
  
            return dir;
        }

        /// <summary>
        /// Início do nome dos arquivos do cadastro incompleto; cada cadastro tem os seus.
        /// </summary>
        protected virtual string Prefixo
        {
            // Derived classes override this so different forms keep separate pending files.
            get { return "Func"; }
        }

        /// <summary>
        /// Uses the company passed in rather than the field, rebuilding the same name that
        /// GetPathArquivoFuncionario produces.
        /// </summary>
        public void ExcluiFuncionarioSerializado(AbreEmpresaResult empresa)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

            if (empresa != null)
            {
                dir = dir + "\\" + Prefixo + "_" + empresa.Empresa + "_" + empresa.IdUsuario + ".xml";
                if (File.Exists(dir))
                    File.Delete(dir);
            }
        }

        public void ExcluiFotoFuncionarioSerializado(AbreEmpresaResult empresa)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);

            if (empresa != null)
            {
                dir = dir + "\\" + Prefixo + "Foto_" + empresa.Empresa + "_" + empresa.IdUsuario + ".xml";
                if (File.Exists(dir))
                    File.Delete(dir);
            }
        }

        //----------------------------------------

        public void GravaFotoFuncionarioSerializado(System.Drawing.Image image)
        {
            byte[] bytFoto = null;

            if (image != null)
            {
                // Serializa a foto

                MemoryStream msFoto = new MemoryStream();
                // The photo is always stored as a BMP, whatever format the source image had.
                image.Save(msFoto, ImageFormat.Bmp);

                bytFoto = msFoto.GetBuffer();

                // Creates or overwrites the photo file; when image is null nothing is written and
                // any earlier photo file stays.
                XmlTextWriter writer = new XmlTextWriter(
                    this.GetPathArquivoFotoFuncionario(),
                    Encoding.UTF8);

                writer.WriteStartElement("Foto");
                writer.WriteBase64(bytFoto, 0, bytFoto.Length);
                writer.WriteEndElement();
                writer.Close();        
            }
        }

        public System.Drawing.Image LeFotoFuncionarioSerializado()
        {
            System.Drawing.Image image = null;
     
            if (File.Exists(this.GetPathArquivoFotoFuncionario()))
            {
                XmlTextReader reader = new XmlTextReader(this.GetPathArquivoFotoFuncionario());
                reader.XmlResolver = null;

                string xmlBase64 = null;
                while (reader.Read())
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "Foto")
                    {
                        // Only the first Foto element is read; its inner XML is the Base64 text
                        // written by GravaFotoFuncionarioSerializado.
                        xmlBase64 = reader.ReadInnerXml();
                        break;
                    }

                reader.Close();

                // An empty or missing Foto element yields a null image rather than an error.
                if (xmlBase64 != null && xmlBase64.Length > 0)
                {
                    byte[] bytImagem = Convert.FromBase64String(xmlBase64);
                    // The memory stream is left open because an Image built with FromStream needs
                    // its stream for as long as the image is used.
                    image = System.Drawing.Image.FromStream(new MemoryStream(bytImagem, 0, bytImagem.Length));
                }
            }

            return image;
        }
    }
}
