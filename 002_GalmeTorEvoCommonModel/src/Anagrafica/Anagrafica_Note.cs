/*
 * Holds a single note text keyed by CodDitta. One column list covers Id, CodDitta and the note,
 * and a second holds CodDitta alone. There is no Equals override, so instances compare by
 * reference.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{

  public class Anagrafica_Note
  {

    public Int32 Id { get; set; }

    public String CodDitta { get; set; }

    public String NotaAbbinamentoSudioAzienda { get; set; }

    #region Mapping
    public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
    {
      new PropertyColumnMapping(false, "Id", "Id", typeof (Int32)
        , false, true),
      new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof (String), true),
      new PropertyColumnMapping(true, "NotaAbbinamentoSudioAzienda",         
        "NotaAbbinamentoSudioAzienda", typeof (String), true)
    };

    public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
    {
      new PropertyColumnMapping(true, "CodDitta", "CodDitta",
        typeof (String), true)
  };
    #endregion

    public Anagrafica_Note()
    {
    }
  }
}
