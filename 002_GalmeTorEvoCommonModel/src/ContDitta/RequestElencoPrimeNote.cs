/*
 * Carries the parameters for listing prime note of one IdCont and year; the IWin32Window owner
 * ties it to Windows Forms, and entries to delete are identified by decimal values.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class RequestElencoPrimeNote
    {
        public int IdCont
        {
            get;
            set;
        }
        public int Anno
        {
            get;
            set;
        }
        public EnumContabilita.ProvenienzaElencoPrimeNote Provenienza
        {
            get;
            set;
        }
        public IWin32Window Owner
        {
            get;
            set;
        }
        public List<decimal> ListaPrimeNoteDaEliminare
        {
            get;
            set;
        }
    }
}
