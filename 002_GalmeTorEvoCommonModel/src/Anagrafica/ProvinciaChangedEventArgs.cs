/*
 * Carries the new province code to ProvinciaChanged handlers and lets them write back a
 * description through the settable DescProvinciaNew.
 */
namespace GalmeTor.Evo.Common.Model.Anagrafica
{
  using System;

  /// <summary>Event args for the ProvinciaChanged event.</summary>
  public class ProvinciaChangedEventArgs : EventArgs
  {
    public ProvinciaChangedEventArgs(string codProvinciaNew)
    {
      CodProvinciaNew = codProvinciaNew;
    }

    public string CodProvinciaNew { get; private set; }

    public string DescProvinciaNew { get; set; }
  }

}
