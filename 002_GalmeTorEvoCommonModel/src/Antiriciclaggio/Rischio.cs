/*
 * Holds one record as 71 auto-properties of type string, int, bool and short, and pairs them with
 * static PropertyColumnMapping arrays that give each property name a second name and its CLR type.
 * DefaultMappings lists every one of the 71 properties, SetMappings lists all but Id, and
 * DeleteMappings and MappingsWhereId each list only Id. The class has no methods or logic of its
 * own, so any conversion, checking or query building happens in the code that reads these arrays.
 * The arrays are static, so every instance and caller shares the same four arrays.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
/// <summary>
/// The attribute marks the type as serializable. Every property is a primitive or a string, so its
/// auto-property backing fields can be serialized without extra handling. Renaming or retyping a
/// property changes the serialized shape, and any stored payload may no longer load.
/// </summary>
[Serializable]
public class Rischio
{
    /// <summary>
    /// This is declared first but is the last entry in DefaultMappings and SetMappings, so the
    /// array order does not follow the declaration order. Being an int, it reads 0 on a new
    /// instance until it is set.
    /// </summary>
    public int A03IdRegistrazioni { get; set; }

    /// <summary>
    /// The properties come in groups keyed by prefix: A1 to A4 and B1 to B6. Each group has its own
    /// _DATA string, _NOTE string and _UTENTE int, plus group-specific string fields. All the group
    /// fields are strings except the _UTENTE ones, so this class does no parsing or range checking
    /// on them. A new instance leaves every string null.
    /// </summary>
    public string A1_NG_A { get; set; }

    public string A1_NG_AP { get; set; }

    public string A1_NG_DATA { get; set; }

    public string A1_NG_DI { get; set; }

    public string A1_NG_NOTE { get; set; }

    public string A1_NG_SC { get; set; }

    public string A1_NG_SF { get; set; }

    public string A1_NG_SP { get; set; }

    public string A1_NG_TR { get; set; }

    /// <summary>
    /// Each _UTENTE property is an int, not a nullable int, so an unset value reads 0 and a reader
    /// cannot tell it from a stored 0. Its mapping entries declare typeof(int), matching the
    /// property.
    /// </summary>
    public int A1_UTENTE { get; set; }

    /// <summary>
    /// The A2 group uses the PAS infix for all its fields, and its mappings follow the same names
    /// one-to-one.
    /// </summary>
    public string A2_PAS_DATA { get; set; }

    public string A2_PAS_NOTE { get; set; }

    public string A2_PAS_OA { get; set; }

    public string A2_PAS_ON { get; set; }

    public string A2_PAS_OPR { get; set; }

    public int A2_UTENTE { get; set; }

    public string A3_CT_DATA { get; set; }

    public string A3_CT_FN { get; set; }

    public string A3_CT_NN { get; set; }

    public string A3_CT_NOTE { get; set; }

    public int A3_UTENTE { get; set; }

    /// <summary>
    /// A4 and B6 share the same field suffixes (AG_DATA, AG_I, AG_NOTE, AG_OF, AG_UE, AG_XUE,
    /// UTENTE) but are separate properties with separate mapping entries. Changing one group leaves
    /// the other unchanged, and a new suffix needs adding to both if they must stay parallel.
    /// </summary>
    public string A4_AG_DATA { get; set; }

    public string A4_AG_I { get; set; }

    public string A4_AG_NOTE { get; set; }

    public string A4_AG_OF { get; set; }

    public string A4_AG_UE { get; set; }

    public string A4_AG_XUE { get; set; }

    public int A4_UTENTE { get; set; }

    /// <summary>
    /// From B1 onward the groups follow the same pattern as the A groups, and each property has one
    /// matching line in DefaultMappings and SetMappings.
    /// </summary>
    public string B1_T_DATA { get; set; }

    public string B1_T_NOTE { get; set; }

    public string B1_T_O { get; set; }

    public string B1_T_S { get; set; }

    public int B1_UTENTE { get; set; }

    public string B2_MS_B { get; set; }

    public string B2_MS_DATA { get; set; }

    public string B2_MS_NOTE { get; set; }

    public string B2_MS_P { get; set; }

    public int B2_UTENTE { get; set; }

    public string B3_A_A { get; set; }

    public string B3_A_B { get; set; }

    public string B3_A_DATA { get; set; }

    public string B3_A_M { get; set; }

    public string B3_A_NOTE { get; set; }

    public int B3_UTENTE { get; set; }

    public string B4_FD_DATA { get; set; }

    public string B4_FD_F { get; set; }

    public string B4_FD_NOTE { get; set; }

    public string B4_FD_O { get; set; }

    public string B4_FD_P { get; set; }

    public int B4_UTENTE { get; set; }

    public string B5_R_C { get; set; }

    public string B5_R_DATA { get; set; }

    public string B5_R_N { get; set; }

    public string B5_R_NOTE { get; set; }

    public int B5_UTENTE { get; set; }

    /// <summary>
    /// B6 is the last group. Its entries are followed in the arrays by the unprefixed properties
    /// Corretto through Stor and then A03IdRegistrazioni.
    /// </summary>
    public string B6_AG_DATA { get; set; }

    public string B6_AG_I { get; set; }

    public string B6_AG_NOTE { get; set; }

    public string B6_AG_OF { get; set; }

    public string B6_AG_UE { get; set; }

    public string B6_AG_XUE { get; set; }

    public int B6_UTENTE { get; set; }

    /// <summary>
    /// This and EscludiPrest are plain bools, so they default to false and have no unset state.
    /// Their mappings declare typeof(bool).
    /// </summary>
    public bool Corretto { get; set; }

    /// <summary>
    /// Data and DataProssVal are strings like the group _DATA fields, so any value is stored as
    /// given and the mappings declare typeof(string).
    /// </summary>
    public string Data { get; set; }

    public string DataProssVal { get; set; }

    public bool EscludiPrest { get; set; }

    /// <summary>
    /// Id is the only property whose two mapping strings differ, given as "Id" and "ID" in
    /// DefaultMappings, DeleteMappings and MappingsWhereId. It is left out of SetMappings. It
    /// defaults to 0 on a new instance.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// IdCliente and IdPrestazione are strings, unlike the int Id and A03IdRegistrazioni, and their
    /// mappings keep typeof(string).
    /// </summary>
    public string IdCliente { get; set; }

    public string IdPrestazione { get; set; }

    /// <summary>
    /// Stor is the only short property, and its mapping entries use typeof(short), so a caller
    /// converting values must produce a short, not an int, for it.
    /// </summary>
    public short Stor { get; set; }


    /// <summary>
    /// Lists all 71 properties, each with the same string twice except Id, which pairs with "ID".
    /// Each type argument matches its property's declared type. The fourth argument is true in
    /// every entry in this file. Adding a property means adding an entry here and, unless it should
    /// be excluded like Id, in SetMappings. The field is readonly, but the array is not: writing an
    /// element changes it for every caller, because all of them share this one instance.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
    {
        new PropertyColumnMapping("A1_NG_A", "A1_NG_A", typeof(string), true),
        new PropertyColumnMapping("A1_NG_AP", "A1_NG_AP", typeof(string), true),
        new PropertyColumnMapping("A1_NG_DATA", "A1_NG_DATA", typeof(string), true),
        new PropertyColumnMapping("A1_NG_DI", "A1_NG_DI", typeof(string), true),
        new PropertyColumnMapping("A1_NG_NOTE", "A1_NG_NOTE", typeof(string), true),
        new PropertyColumnMapping("A1_NG_SC", "A1_NG_SC", typeof(string), true),
        new PropertyColumnMapping("A1_NG_SF", "A1_NG_SF", typeof(string), true),
        new PropertyColumnMapping("A1_NG_SP", "A1_NG_SP", typeof(string), true),
        new PropertyColumnMapping("A1_NG_TR", "A1_NG_TR", typeof(string), true),
        new PropertyColumnMapping("A1_UTENTE", "A1_UTENTE", typeof(int), true),
        new PropertyColumnMapping("A2_PAS_DATA", "A2_PAS_DATA", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_NOTE", "A2_PAS_NOTE", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_OA", "A2_PAS_OA", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_ON", "A2_PAS_ON", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_OPR", "A2_PAS_OPR", typeof(string), true),
        new PropertyColumnMapping("A2_UTENTE", "A2_UTENTE", typeof(int), true),
        new PropertyColumnMapping("A3_CT_DATA", "A3_CT_DATA", typeof(string), true),
        new PropertyColumnMapping("A3_CT_FN", "A3_CT_FN", typeof(string), true),
        new PropertyColumnMapping("A3_CT_NN", "A3_CT_NN", typeof(string), true),
        new PropertyColumnMapping("A3_CT_NOTE", "A3_CT_NOTE", typeof(string), true),
        new PropertyColumnMapping("A3_UTENTE", "A3_UTENTE", typeof(int), true),
        new PropertyColumnMapping("A4_AG_DATA", "A4_AG_DATA", typeof(string), true),
        new PropertyColumnMapping("A4_AG_I", "A4_AG_I", typeof(string), true),
        new PropertyColumnMapping("A4_AG_NOTE", "A4_AG_NOTE", typeof(string), true),
        new PropertyColumnMapping("A4_AG_OF", "A4_AG_OF", typeof(string), true),
        new PropertyColumnMapping("A4_AG_UE", "A4_AG_UE", typeof(string), true),
        new PropertyColumnMapping("A4_AG_XUE", "A4_AG_XUE", typeof(string), true),
        new PropertyColumnMapping("A4_UTENTE", "A4_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B1_T_DATA", "B1_T_DATA", typeof(string), true),
        new PropertyColumnMapping("B1_T_NOTE", "B1_T_NOTE", typeof(string), true),
        new PropertyColumnMapping("B1_T_O", "B1_T_O", typeof(string), true),
        new PropertyColumnMapping("B1_T_S", "B1_T_S", typeof(string), true),
        new PropertyColumnMapping("B1_UTENTE", "B1_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B2_MS_B", "B2_MS_B", typeof(string), true),
        new PropertyColumnMapping("B2_MS_DATA", "B2_MS_DATA", typeof(string), true),
        new PropertyColumnMapping("B2_MS_NOTE", "B2_MS_NOTE", typeof(string), true),
        new PropertyColumnMapping("B2_MS_P", "B2_MS_P", typeof(string), true),
        new PropertyColumnMapping("B2_UTENTE", "B2_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B3_A_A", "B3_A_A", typeof(string), true),
        new PropertyColumnMapping("B3_A_B", "B3_A_B", typeof(string), true),
        new PropertyColumnMapping("B3_A_DATA", "B3_A_DATA", typeof(string), true),
        new PropertyColumnMapping("B3_A_M", "B3_A_M", typeof(string), true),
        new PropertyColumnMapping("B3_A_NOTE", "B3_A_NOTE", typeof(string), true),
        new PropertyColumnMapping("B3_UTENTE", "B3_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B4_FD_DATA", "B4_FD_DATA", typeof(string), true),
        new PropertyColumnMapping("B4_FD_F", "B4_FD_F", typeof(string), true),
        new PropertyColumnMapping("B4_FD_NOTE", "B4_FD_NOTE", typeof(string), true),
        new PropertyColumnMapping("B4_FD_O", "B4_FD_O", typeof(string), true),
        new PropertyColumnMapping("B4_FD_P", "B4_FD_P", typeof(string), true),
        new PropertyColumnMapping("B4_UTENTE", "B4_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B5_R_C", "B5_R_C", typeof(string), true),
        new PropertyColumnMapping("B5_R_DATA", "B5_R_DATA", typeof(string), true),
        new PropertyColumnMapping("B5_R_N", "B5_R_N", typeof(string), true),
        new PropertyColumnMapping("B5_R_NOTE", "B5_R_NOTE", typeof(string), true),
        new PropertyColumnMapping("B5_UTENTE", "B5_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B6_AG_DATA", "B6_AG_DATA", typeof(string), true),
        new PropertyColumnMapping("B6_AG_I", "B6_AG_I", typeof(string), true),
        new PropertyColumnMapping("B6_AG_NOTE", "B6_AG_NOTE", typeof(string), true),
        new PropertyColumnMapping("B6_AG_OF", "B6_AG_OF", typeof(string), true),
        new PropertyColumnMapping("B6_AG_UE", "B6_AG_UE", typeof(string), true),
        new PropertyColumnMapping("B6_AG_XUE", "B6_AG_XUE", typeof(string), true),
        new PropertyColumnMapping("B6_UTENTE", "B6_UTENTE", typeof(int), true),
        new PropertyColumnMapping("Corretto", "Corretto", typeof(bool), true),
        new PropertyColumnMapping("Data", "Data", typeof(string), true),
        new PropertyColumnMapping("DataProssVal", "DataProssVal", typeof(string), true),
        new PropertyColumnMapping("EscludiPrest", "EscludiPrest", typeof(bool), true),
        new PropertyColumnMapping("Id", "ID", typeof(int), true),
        new PropertyColumnMapping("IdCliente", "IdCliente", typeof(string), true),
        new PropertyColumnMapping("IdPrestazione", "IdPrestazione", typeof(string), true),
        new PropertyColumnMapping("Stor", "Stor", typeof(short), true),
        new PropertyColumnMapping("A03IdRegistrazioni", "A03IdRegistrazioni", typeof(int), true)
    };

    /// <summary>
    /// Holds the single Id to "ID" entry. It has the same content as MappingsWhereId but is a
    /// separate array instance, so changing one leaves the other as it is.
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
    {
        new PropertyColumnMapping("Id", "ID", typeof(int), true)
    };

    /// <summary>
    /// Also the single Id entry, typed int. It matches the Id line in DefaultMappings, so Id, "ID"
    /// and typeof(int) must be kept the same in all three places if the key changes.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
    {
        new PropertyColumnMapping("Id", "ID", typeof(int), true)
    };

    /// <summary>
    /// Equals DefaultMappings with the Id entry removed: 70 entries in the same order, with
    /// A03IdRegistrazioni still last. Paired with MappingsWhereId, it lets a caller handle every
    /// field except Id separately from the Id entry. A property added to DefaultMappings but not
    /// here is left out of whatever uses this array.
    /// </summary>
    public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
    {
        new PropertyColumnMapping("A1_NG_A", "A1_NG_A", typeof(string), true),
        new PropertyColumnMapping("A1_NG_AP", "A1_NG_AP", typeof(string), true),
        new PropertyColumnMapping("A1_NG_DATA", "A1_NG_DATA", typeof(string), true),
        new PropertyColumnMapping("A1_NG_DI", "A1_NG_DI", typeof(string), true),
        new PropertyColumnMapping("A1_NG_NOTE", "A1_NG_NOTE", typeof(string), true),
        new PropertyColumnMapping("A1_NG_SC", "A1_NG_SC", typeof(string), true),
        new PropertyColumnMapping("A1_NG_SF", "A1_NG_SF", typeof(string), true),
        new PropertyColumnMapping("A1_NG_SP", "A1_NG_SP", typeof(string), true),
        new PropertyColumnMapping("A1_NG_TR", "A1_NG_TR", typeof(string), true),
        new PropertyColumnMapping("A1_UTENTE", "A1_UTENTE", typeof(int), true),
        new PropertyColumnMapping("A2_PAS_DATA", "A2_PAS_DATA", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_NOTE", "A2_PAS_NOTE", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_OA", "A2_PAS_OA", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_ON", "A2_PAS_ON", typeof(string), true),
        new PropertyColumnMapping("A2_PAS_OPR", "A2_PAS_OPR", typeof(string), true),
        new PropertyColumnMapping("A2_UTENTE", "A2_UTENTE", typeof(int), true),
        new PropertyColumnMapping("A3_CT_DATA", "A3_CT_DATA", typeof(string), true),
        new PropertyColumnMapping("A3_CT_FN", "A3_CT_FN", typeof(string), true),
        new PropertyColumnMapping("A3_CT_NN", "A3_CT_NN", typeof(string), true),
        new PropertyColumnMapping("A3_CT_NOTE", "A3_CT_NOTE", typeof(string), true),
        new PropertyColumnMapping("A3_UTENTE", "A3_UTENTE", typeof(int), true),
        new PropertyColumnMapping("A4_AG_DATA", "A4_AG_DATA", typeof(string), true),
        new PropertyColumnMapping("A4_AG_I", "A4_AG_I", typeof(string), true),
        new PropertyColumnMapping("A4_AG_NOTE", "A4_AG_NOTE", typeof(string), true),
        new PropertyColumnMapping("A4_AG_OF", "A4_AG_OF", typeof(string), true),
        new PropertyColumnMapping("A4_AG_UE", "A4_AG_UE", typeof(string), true),
        new PropertyColumnMapping("A4_AG_XUE", "A4_AG_XUE", typeof(string), true),
        new PropertyColumnMapping("A4_UTENTE", "A4_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B1_T_DATA", "B1_T_DATA", typeof(string), true),
        new PropertyColumnMapping("B1_T_NOTE", "B1_T_NOTE", typeof(string), true),
        new PropertyColumnMapping("B1_T_O", "B1_T_O", typeof(string), true),
        new PropertyColumnMapping("B1_T_S", "B1_T_S", typeof(string), true),
        new PropertyColumnMapping("B1_UTENTE", "B1_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B2_MS_B", "B2_MS_B", typeof(string), true),
        new PropertyColumnMapping("B2_MS_DATA", "B2_MS_DATA", typeof(string), true),
        new PropertyColumnMapping("B2_MS_NOTE", "B2_MS_NOTE", typeof(string), true),
        new PropertyColumnMapping("B2_MS_P", "B2_MS_P", typeof(string), true),
        new PropertyColumnMapping("B2_UTENTE", "B2_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B3_A_A", "B3_A_A", typeof(string), true),
        new PropertyColumnMapping("B3_A_B", "B3_A_B", typeof(string), true),
        new PropertyColumnMapping("B3_A_DATA", "B3_A_DATA", typeof(string), true),
        new PropertyColumnMapping("B3_A_M", "B3_A_M", typeof(string), true),
        new PropertyColumnMapping("B3_A_NOTE", "B3_A_NOTE", typeof(string), true),
        new PropertyColumnMapping("B3_UTENTE", "B3_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B4_FD_DATA", "B4_FD_DATA", typeof(string), true),
        new PropertyColumnMapping("B4_FD_F", "B4_FD_F", typeof(string), true),
        new PropertyColumnMapping("B4_FD_NOTE", "B4_FD_NOTE", typeof(string), true),
        new PropertyColumnMapping("B4_FD_O", "B4_FD_O", typeof(string), true),
        new PropertyColumnMapping("B4_FD_P", "B4_FD_P", typeof(string), true),
        new PropertyColumnMapping("B4_UTENTE", "B4_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B5_R_C", "B5_R_C", typeof(string), true),
        new PropertyColumnMapping("B5_R_DATA", "B5_R_DATA", typeof(string), true),
        new PropertyColumnMapping("B5_R_N", "B5_R_N", typeof(string), true),
        new PropertyColumnMapping("B5_R_NOTE", "B5_R_NOTE", typeof(string), true),
        new PropertyColumnMapping("B5_UTENTE", "B5_UTENTE", typeof(int), true),
        new PropertyColumnMapping("B6_AG_DATA", "B6_AG_DATA", typeof(string), true),
        new PropertyColumnMapping("B6_AG_I", "B6_AG_I", typeof(string), true),
        new PropertyColumnMapping("B6_AG_NOTE", "B6_AG_NOTE", typeof(string), true),
        new PropertyColumnMapping("B6_AG_OF", "B6_AG_OF", typeof(string), true),
        new PropertyColumnMapping("B6_AG_UE", "B6_AG_UE", typeof(string), true),
        new PropertyColumnMapping("B6_AG_XUE", "B6_AG_XUE", typeof(string), true),
        new PropertyColumnMapping("B6_UTENTE", "B6_UTENTE", typeof(int), true),
        new PropertyColumnMapping("Corretto", "Corretto", typeof(bool), true),
        new PropertyColumnMapping("Data", "Data", typeof(string), true),
        new PropertyColumnMapping("DataProssVal", "DataProssVal", typeof(string), true),
        new PropertyColumnMapping("EscludiPrest", "EscludiPrest", typeof(bool), true),
        new PropertyColumnMapping("IdCliente", "IdCliente", typeof(string), true),
        new PropertyColumnMapping("IdPrestazione", "IdPrestazione", typeof(string), true),
        new PropertyColumnMapping("Stor", "Stor", typeof(short), true),
        new PropertyColumnMapping("A03IdRegistrazioni", "A03IdRegistrazioni", typeof(int), true)
    };
}
}
