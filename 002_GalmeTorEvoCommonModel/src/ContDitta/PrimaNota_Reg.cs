/*
 * Plain models in which PrimaNota_Reg holds header fields plus two child lists, one of
 * PrimaNota_Sez_Iva rows and one of PrimaNota_Sez_Conti rows. Both lists are created on first
 * read, so callers can add rows without checking for null. Progr1 and Progr2 appear as double on
 * the header and on both row types, and nothing here keeps them in step between parent and
 * children.
 */
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class PrimaNota_Reg
    {
        private List<PrimaNota_Sez_Iva> _listaSezIva;

        public List<PrimaNota_Sez_Iva> ListaSezIva
        {
            // Creates the list on first read, so the getter never returns null, even after the
            // setter was given null. The same instance is returned on each read, so rows added
            // through it stay on this object.
            get 
            {
                if (_listaSezIva == null)
                    _listaSezIva = new List<PrimaNota_Sez_Iva>();
                return _listaSezIva;
            }
            set
            {
                // Stores the caller's list reference as is, so later changes to that list show
                // through ListaSezIva.
                _listaSezIva = value;
            }
        }

        private List<PrimaNota_Sez_Conti> _listaSezConti;

        public List<PrimaNota_Sez_Conti> ListaSezConti
        {
            get 
            {
                if (_listaSezConti == null)
                    _listaSezConti = new List<PrimaNota_Sez_Conti>();
                return _listaSezConti; 
            }
            // Same lazy pattern as ListaSezIva: assigning null only makes the next read start a
            // fresh empty list.
            set { _listaSezConti = value; }
        }

        public double Progr1 { get; set; }
        public double Progr2 { get; set; }
        /// <summary>
        /// Sezione is double here, but it is int on PrimaNota_Sez_Iva and named IdSezione on
        /// PrimaNota_Sez_Conti, so matching them needs a conversion.
        /// </summary>
        public double Sezione { get; set; }
        /// <summary>
        /// Data, DataReg, DataOperazione and DataOra are strings, so no date format is checked
        /// here. The format is whatever the code filling them writes.
        /// </summary>
        public string Data { get; set; }
        public string CO { get; set; }
        public int idCO { get; set; }
        public string NumDoc { get; set; }
        public string DataReg { get; set; }
        public string DataOperazione { get; set; }
        public string codCliForn { get; set; }
        public string codCliForn_Desc { get; set; }
        public string codCliForn_CodFisc { get; set; }
        public string codCliForn_ParIva { get; set; }
        public int RegimeCont { get; set; }
        public int CodAtt { get; set; }
        public double Importo { get; set; }
        public double ImportoSegno { get; set; }
        public double SaldoPartita { get; set; }
        public string Progr1Descr { get; set; }
        public int NumRegIva { get; set; }
        public string RegIva { get; set; }
        public double ProtocolloIva { get; set; }
        public double Progr1Padre { get; set; }
        public int Pagato { get; set; }
        public string Username { get; set; }
        public string DataOra { get; set; }
        public string Provenienza { get; set; }
        public string IdProvenienza { get; set; }
        public int AnnoRif { get; set; }
        public int IdCont { get; set; }
        public string PE { get; set; }

    }



    public class PrimaNota_Sez_Conti
    {
        public double Progr1 { get; set; }
        public double Progr2 { get; set; }
        public string Conto { get; set; }
        public string Conto_Desc { get; set; }
        public string DA { get; set; }
        public double Importo { get; set; }
        public double ImportoPagato { get; set; }
        public string Descrizione { get; set; }
        public string NumeRif { get; set; }
        public int IdSezione { get; set; }
        public double ImpDetrFisc { get; set; }
        public double NoImpDetrFisc { get; set; }
        public double ImpDetrIrap { get; set; }
        public double NoImpDetrIrap { get; set; }
        public string PE { get; set; }
        public string APCR { get; set; }
        public string CEEA { get; set; }
        public string CEED { get; set; }
        public string CEE { get; set; }
        public string DescrizioneCO { get; set; }
    }

    public class PrimaNota_Sez_Iva
    {
        public double Progr1 { get; set; }
        public double Progr2 { get; set; }
        public int Iv_Id { get; set; }
        public string Iv_Cod { get; set; }
        public string Iv_Desc { get; set; }
        public string DA { get; set; }
        public double Imponibile { get; set; }
        public double Imposta { get; set; }
        public double Importo { get; set; }
        public double ImpDetrFisc { get; set; }
        public double NoImpDetrFisc { get; set; }
        public int Sezione { get; set; }
        public string RegIVa { get; set; }

    }

}
