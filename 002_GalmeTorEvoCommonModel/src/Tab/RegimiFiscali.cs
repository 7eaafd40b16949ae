/*
 * RegimiFiscali holds one fiscal-regime row whose RaccordoRegimiContabili and
 * RaccordoRegimiSpeciali strings list, separated by semicolons, the accounting-regime and
 * special-VAT-regime numbers it links to. RegimiFiscaliExt copies such a row and parses both
 * strings into integer lists on first access, caching them. ListRegimiFiscali holds these extended
 * rows and, from an activity's RegCont and RegIvaSpeciale, decides whether exactly one fiscal
 * regime fits, returns that regime, or checks whether the activity's current RegimeFiscale still
 * fits.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using GalmeTor.Evo.Core.Data.Mapping;
    using GalmeTor.Evo.Common.Model.Anagrafica;
    using AnagraficaExt = GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;

    [Serializable]
    [DataContract]
    public class RegimiFiscali
    {
        [DataMember]
        public string RegimeFiscale { get; set; }

        [DataMember]
        public string RegimeFiscaleDesc { get; set; }

        [DataMember]
        public string RaccordoRegimiContabili { get; set; }

        [DataMember]
        public string RaccordoRegimiSpeciali { get; set; }

        [DataMember]
        public string RaccordoRegimiFiscaliGB { get; set; }

        [DataMember]
        public int Dal { get; set; }

        [DataMember]
        public int Al { get; set; }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
                                                                         {
                                                                             new PropertyColumnMapping("RegimeFiscale", "RegimeFiscale", typeof(string), true),
                                                                             new PropertyColumnMapping("RegimeFiscaleDesc", "RegimeFiscaleDesc", typeof(string), true),
                                                                             new PropertyColumnMapping("RaccordoRegimiContabili", "RaccordoRegimiContabili", typeof(string), true),
                                                                             new PropertyColumnMapping("RaccordoRegimiSpeciali", "RaccordoRegimiSpeciali", typeof(string), true),
                                                                             new PropertyColumnMapping("RaccordoRegimiFiscaliGB", "RaccordoRegimiFiscaliGB", typeof(string), true),
                                                                             new PropertyColumnMapping("Dal", "Dal", typeof(int), true),
                                                                             new PropertyColumnMapping("Al", "Al", typeof(int), true)
                                                                         };
    }

    [Serializable]
    [DataContract]
    public class RegimiFiscaliExt : RegimiFiscali
    {
        /// <summary>
        /// Caches for the parsed lists; they carry no DataMember attribute, so the data-contract
        /// serializer leaves them out and they are rebuilt from the strings on first read after
        /// deserialization.
        /// </summary>
        private List<int> _listRaccordoRegimiContabili;

        private List<int> _listRaccordoRegimiSpeciali;

        public RegimiFiscaliExt()
        {
        }

        /// <summary>
        /// Copies every base property; the caches start empty, so the lists are parsed from the
        /// copied strings when first read.
        /// </summary>
        public RegimiFiscaliExt(RegimiFiscali regFisc)
        {
            this.RegimeFiscale = regFisc.RegimeFiscale;
            this.RegimeFiscaleDesc = regFisc.RegimeFiscaleDesc;
            this.RaccordoRegimiContabili = regFisc.RaccordoRegimiContabili;
            this.RaccordoRegimiSpeciali = regFisc.RaccordoRegimiSpeciali;
            this.RaccordoRegimiFiscaliGB = regFisc.RaccordoRegimiFiscaliGB;
            this.Dal = regFisc.Dal;
            this.Al = regFisc.Al;
        }

        public List<int> ListRaccordoRegimiContabili
        {
            get
            {
                // Parsed only once, so later changes to RaccordoRegimiContabili are not reflected;
                // the string must be non-null because Split is called on it.
                if (this._listRaccordoRegimiContabili == null)
                {
                    var splRaccordoRegimiCont = this.RaccordoRegimiContabili.Split(';');

                    // Tokens that are not integers are dropped: "1;;3;" splits into "1", "", "3",
                    // "" and gives [1, 3], while "" or ";" gives an empty list through the else
                    // branch.
                    if (splRaccordoRegimiCont.Any(x =>
                        {
                            int temp;
                            return int.TryParse(x, out temp);
                        }))
                    {
                        this._listRaccordoRegimiContabili = splRaccordoRegimiCont.Where(x =>
                            {
                                int temp;
                                return int.TryParse(x, out temp);
                            }) // Evito di prendere i valori vuoti
                            .Select(x => Convert.ToInt32(x)).ToList();
                    }
                    else
                    {
                        this._listRaccordoRegimiContabili = new List<int>();
                    }
                }

                return this._listRaccordoRegimiContabili;
            }
        }

        public List<int> ListRaccordoRegimiSpeciali
        {
            get
            {
                // Same parsing as ListRaccordoRegimiContabili, applied to RaccordoRegimiSpeciali;
                // an empty result is what the searches below treat, through Any(), as a row
                // without special regimes.
                if (this._listRaccordoRegimiSpeciali == null)
                {
                    var splRaccordoRegimiSpe = this.RaccordoRegimiSpeciali.Split(';');

                    if (splRaccordoRegimiSpe.Any(x =>
                    {
                        int temp;
                        return int.TryParse(x, out temp);
                    }))
                    {
                        this._listRaccordoRegimiSpeciali = splRaccordoRegimiSpe.Where(x =>
                            {
                                int temp;
                                return int.TryParse(x, out temp);
                            }) // Evito di prendere i valori vuoti
                            .Select(x => Convert.ToInt32(x)).ToList();
                    }
                    else
                    {
                        this._listRaccordoRegimiSpeciali = new List<int>();
                    }
                }

                return this._listRaccordoRegimiSpeciali;
            }
        }

        /// <summary>
        /// Builds "code - description"; a null part is appended as empty text, so a row with only
        /// RegimeFiscale "X" yields "X - ".
        /// </summary>
        public override string ToString()
        {
            string toReturn = string.Empty;
            toReturn += this.RegimeFiscale;
            toReturn += " - ";
            toReturn += this.RegimeFiscaleDesc;

            return toReturn;
        }
    }

    [Serializable]
    [DataContract]
    public class ListRegimiFiscali : List<RegimiFiscaliExt>
    {
        /// <summary>
        /// Code of the row returned when RegimeIvaPerCassa is 1 and RegIvaSpeciale is 0.
        /// </summary>
        private const string RF17 = "RF17";
        public ListRegimiFiscali()
        {
        }

        public ListRegimiFiscali(IEnumerable<RegimiFiscaliExt> collection) : base(collection) 
        {
        }

        /// <summary>
        /// With RegIvaSpeciale 0 and RegimeIvaPerCassa 1, the answer is true without counting. With
        /// RegIvaSpeciale 0 otherwise, exactly one row must list RegCont and have an empty special
        /// list. With a special regime, exactly one row must list both RegCont and RegIvaSpeciale.
        /// Example: RegCont 2 with no special regime, and rows A ("2;3", "") and B ("2", "7"): only
        /// A matches, so the result is true.
        /// </summary>
        public bool IsRegimeFiscaleUnivoco(AnagraficaExt.CodAttDitteExt codAtt)
        {
            return codAtt.RegIvaSpeciale == 0 ? codAtt.RegimeIvaPerCassa == 1 ? true : this.Count(x => x.ListRaccordoRegimiContabili.Contains(codAtt.RegCont) && !x.ListRaccordoRegimiSpeciali.Any()) == 1 : this.Count(x => x.ListRaccordoRegimiContabili.Contains(codAtt.RegCont) && x.ListRaccordoRegimiSpeciali.Contains(codAtt.RegIvaSpeciale)) == 1;
        }

        /// <summary>
        /// Checks the activity's current RegimeFiscale instead of searching: RegCont 0, or no row
        /// with that code, gives false. Without a special regime only the accounting list is
        /// tested, so a row that also lists special regimes still passes.
        /// </summary>
        public bool IsRegimeFiscaleCompatibile(AnagraficaExt.CodAttDitteExt codAtt)
        {
            if (codAtt.RegCont == 0) return false;

            var regFiscOld = Find(x => x.RegimeFiscale == codAtt.RegimeFiscale);

            if(regFiscOld == null) return false;

            if(codAtt.RegIvaSpeciale == 0)
            {
                return regFiscOld.ListRaccordoRegimiContabili.Contains(codAtt.RegCont);
            }

            return regFiscOld.ListRaccordoRegimiContabili.Contains(codAtt.RegCont) && regFiscOld.ListRaccordoRegimiSpeciali.Contains(codAtt.RegIvaSpeciale);
        }

        /// <summary>
        /// Returns the row IsRegimeFiscaleUnivoco counted, using the same three cases so that Find
        /// meets a single match. In the RegimeIvaPerCassa case the uniqueness test counts nothing,
        /// so the result is the RF17 row, or null when the list has none.
        /// </summary>
        public RegimiFiscaliExt RegimeFiscaleUnivoco(AnagraficaExt.CodAttDitteExt codAtt)
        {
            if (!this.IsRegimeFiscaleUnivoco(codAtt)) return null;

            if(codAtt.RegIvaSpeciale == 0)
            {
                if(codAtt.RegimeIvaPerCassa == 1)
                {
                    return this.Find(x => x.RegimeFiscale.Equals(RF17));
                }

                return this.Find(x => x.ListRaccordoRegimiContabili.Contains(codAtt.RegCont) && !x.ListRaccordoRegimiSpeciali.Any());
            }

            return this.Find(x => x.ListRaccordoRegimiContabili.Contains(codAtt.RegCont) && x.ListRaccordoRegimiSpeciali.Contains(codAtt.RegIvaSpeciale));
        }
    }
}
