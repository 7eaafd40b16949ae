/*
 * Holds one compensation row as plain settable properties and pairs it with DefaultMappings, a
 * static list that ties each stored property to a column name and CLR type for the
 * Core.Data.Mapping layer. The only derived member is CodTrib_CausContr, which picks between two
 * codes at read time and has no column of its own. CreditoUtilizzi reads Credito from an instance
 * to work out how much is left after its reservations.
 */
namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class Compensazioni
    {
        public long Id { get; set; }
        /// <summary>
        /// Mapped to the column "6099Ok": a C# identifier cannot begin with a digit, so the
        /// property carries an Is prefix and the mapping supplies the real column name. It is the
        /// only entry in DefaultMappings whose column name differs from its property name.
        /// </summary>
        public bool Is6099Ok { get; set; }
        public int Anno { get; set; }
        public bool Auto { get; set; }
        public string CausContr { get; set; }
        public bool Check { get; set; }
        public string CodDitta { get; set; }
        public string CodEnte { get; set; }
        public string CodPosiz { get; set; }
        public string CodReg { get; set; }
        public string CodSede { get; set; }
        public string CodTrib { get; set; }
        /// <summary>
        /// Starting amount from which CreditoUtilizzi.TotResiduo subtracts the summed Prenotato of
        /// its utilizzi.
        /// </summary>
        public double Credito { get; set; }
        public bool DaInput { get; set; }
        public string DataEstinzione { get; set; }
        public string DataImport { get; set; }
        public string Descrizione { get; set; }
        public int IdValuta { get; set; }
        public string Matricola { get; set; }
        public string ME { get; set; }
        public int Mese { get; set; }
        public string NRif { get; set; }
        public string Pag { get; set; }
        public string PerA { get; set; }
        public string PerDa { get; set; }
        public double Prenotato { get; set; }
        public string Rate { get; set; }
        public bool Riporto { get; set; }
        public int SelImporto { get; set; }
        public int Sezione { get; set; }
        public int TypeApp { get; set; }
        /// <summary>
        /// The lower-case name matches the "user" column exactly, and the mapping refers to the
        /// property by this spelling, so renaming the property means changing the mapping string
        /// too.
        /// </summary>
        public string user { get; set; }
        public bool Ut_un { get; set; }
        public int AnnoUnico { get; set; }
        /// <summary>
        /// Returns CodTrib unless it equals string.Empty, in which case it returns CausContr; for
        /// example, CodTrib "" with CausContr "A1" gives "A1". A null CodTrib is not equal to
        /// string.Empty, so null is returned instead of CausContr. The property is read-only and
        /// absent from DefaultMappings, so it is never written to a column.
        /// </summary>
        public string CodTrib_CausContr
        {
            get
            {
                if (CodTrib != string.Empty)
                    return CodTrib;
                else
                    return CausContr;

            }
        }

        /// <summary>
        /// Each entry gives the property name, column name and type, followed by flags. Every entry
        /// except Id passes true as the fourth argument, and Id alone passes false plus a fifth
        /// argument, true. The order follows the property declarations.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
    {
        new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), false, true),
        new Core.Data.Mapping.PropertyColumnMapping("Is6099Ok", "6099Ok", typeof(bool), true),
        new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
        new Core.Data.Mapping.PropertyColumnMapping("Auto", "Auto", typeof(bool), true),
        new Core.Data.Mapping.PropertyColumnMapping("CausContr", "CausContr", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Check", "Check", typeof(bool), true),
        new Core.Data.Mapping.PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("CodEnte", "CodEnte", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("CodPosiz", "CodPosiz", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("CodReg", "CodReg", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("CodSede", "CodSede", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Credito", "Credito", typeof(double), true),
        new Core.Data.Mapping.PropertyColumnMapping("DaInput", "DaInput", typeof(bool), true),
        new Core.Data.Mapping.PropertyColumnMapping("DataEstinzione", "DataEstinzione", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("DataImport", "DataImport", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("IdValuta", "IdValuta", typeof(int), true),
        new Core.Data.Mapping.PropertyColumnMapping("Matricola", "Matricola", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("ME", "ME", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Mese", "Mese", typeof(int), true),
        new Core.Data.Mapping.PropertyColumnMapping("NRif", "NRif", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Pag", "Pag", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("PerA", "PerA", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("PerDa", "PerDa", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Prenotato", "Prenotato", typeof(double), true),
        new Core.Data.Mapping.PropertyColumnMapping("Rate", "Rate", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Riporto", "Riporto", typeof(bool), true),
        new Core.Data.Mapping.PropertyColumnMapping("SelImporto", "SelImporto", typeof(int), true),
        new Core.Data.Mapping.PropertyColumnMapping("Sezione", "Sezione", typeof(int), true),
        new Core.Data.Mapping.PropertyColumnMapping("TypeApp", "TypeApp", typeof(int), true),
        new Core.Data.Mapping.PropertyColumnMapping("user", "user", typeof(string), true),
        new Core.Data.Mapping.PropertyColumnMapping("Ut_un", "Ut_un", typeof(bool), true),
        new Core.Data.Mapping.PropertyColumnMapping("AnnoUnico", "AnnoUnico", typeof(int), true)
    };
    }
}
