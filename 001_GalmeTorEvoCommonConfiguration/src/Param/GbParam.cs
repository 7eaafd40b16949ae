/*
 * Exposes the application's run parameters as typed static properties. Each property looks up one
 * key in the shared GbParamDictionary.INSTANCE store on every read and converts the result with
 * System.Convert. Nothing is cached here, so a property reflects whatever the store holds when it
 * is read. A failed lookup or conversion becomes the private GbParamException with the fixed
 * message "Parametro non indicato"; VersioneFull is the one property that returns false instead.
 * Flags are stored as numbers and read as true only when the value converts to 1.
 */
using System;

namespace GalmeTor.Evo.Common.Configuration.Param
{
    /// <summary>
    /// Every member is static, so an instance of this struct holds nothing and all access goes
    /// through the type name.
    /// </summary>
    public struct GbParam
    {
        /// <summary>
        /// Convert.ToInt32 accepts numeric values and numeric strings. A non-numeric string raises
        /// FormatException and a value beyond the Int32 range raises OverflowException, and both
        /// surface as GbParamException. If Get returns null, Convert.ToInt32 yields 0 instead of
        /// throwing.
        /// </summary>
        public static int Anno
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("Anno"));
                }
                catch (Exception ex)
                {
                    // The new exception carries only its fixed message and does not attach the
                    // caught one as InnerException. The caller therefore cannot tell a missing key
                    // from a bad format. All getters except VersioneFull follow this pattern.
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Convert.ToString turns a null result into an empty string. If Get returns null, the
        /// caller receives "" instead of an exception.
        /// </summary>
        public static string CodDitta
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("CodDitta"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string CodiceFiscale
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("CodiceFiscale"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string CodMsk
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("CodMsk"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string Conto
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("Conto"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Convert.ToDateTime gives DateTime.MinValue for null and returns a stored DateTime
        /// unchanged. It parses a string with the current culture, so the same text can give
        /// different dates under different regional settings.
        /// </summary>
        public static DateTime DataFine
        {
            get
            {
                try
                {
                    return Convert.ToDateTime(GbParamDictionary.INSTANCE.Get("DataFine"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static DateTime DataInizio
        {
            get
            {
                try
                {
                    return Convert.ToDateTime(GbParamDictionary.INSTANCE.Get("DataInizio"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// The key read is "NomeDescBreveApp", not the property name.
        /// </summary>
        public static string DescBreveApp
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("NomeDescBreveApp"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string ExeGb
        {
            get
            {
                try
                {
                    // The key read is "GalmeTor", unrelated to the property name.
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("GalmeTor"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string FileFolder
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("FileFolder"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Reads the key spelled "GBInDebug". Whether its case differs meaningfully from the
        /// property name depends on how the store compares keys. The value is returned as text, not
        /// as a flag.
        /// </summary>
        public static string GbInDebug
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("GBInDebug"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Like the other Id* getters, this uses Convert.ToInt64, so stored values above 2147483647
        /// that would overflow the int getters are accepted. Null still gives 0.
        /// </summary>
        public static long IdApp
        {
            get
            {
                try
                {
                    return Convert.ToInt64(GbParamDictionary.INSTANCE.Get("IdApp"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static long IdCont
        {
            get
            {
                try
                {
                    return Convert.ToInt64(GbParamDictionary.INSTANCE.Get("IdCont"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static long IdDoc
        {
            get
            {
                try
                {
                    return Convert.ToInt64(GbParamDictionary.INSTANCE.Get("IdDoc"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static long IdElemento
        {
            get
            {
                try
                {
                    return Convert.ToInt64(GbParamDictionary.INSTANCE.Get("IdElemento"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string StrElemento
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("StrElemento"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static long IdSubSel
        {
            get
            {
                try
                {
                    return Convert.ToInt64(GbParamDictionary.INSTANCE.Get("IdSubSel"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static long IdTipoGestione
        {
            get
            {
                try
                {
                    return Convert.ToInt64(GbParamDictionary.INSTANCE.Get("IdTipoGestione"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string Licenza
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("Licenza"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string MainController
        {
            get 
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("MainController"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string MainControllerInternal
        {
            get 
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("MainControllerInternal"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Converted to int, so a fractional stored number is rounded by Convert.ToInt32, which
        /// uses banker's rounding: 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public static int ModNum
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("ModNum"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static int ModNumSub
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("ModNumSub"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string MskPeriodo
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("MskPeriodo"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string NomeFileSql
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("NomeFileSql"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string NomeFileSql14
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("NomeFileSql14"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string Operation
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("Operation"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string Parameters
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("Parameters"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string PathGb
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("PathGb"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static int Periodo
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("Periodo"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Stored as a number: 1 or "1" gives true, while 0 or 2 gives false. A stored bool true
        /// converts to 1 and counts as true. Text such as "true" fails Convert.ToInt16 and raises
        /// GbParamException.
        /// </summary>
        public static bool PreJit
        {
            get
            {
                try
                {
                    return Convert.ToInt16(GbParamDictionary.INSTANCE.Get("PreJit")) == 1;
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Same flag rule as PreJit, except that any failure yields false, whether from the lookup,
        /// unparsable text or a value outside the Int16 range. Callers cannot tell a failed read
        /// from a stored 0.
        /// </summary>
        public static bool VersioneFull
        {
            get
            {
                try
                {
                    return Convert.ToInt16(GbParamDictionary.INSTANCE.Get("VersioneFull")) == 1;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        public static double Prog1
        {
            get
            {
                try
                {
                    return Convert.ToDouble(GbParamDictionary.INSTANCE.Get("Progr1"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// The key read is "Program", not the property name.
        /// </summary>
        public static string Programma
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("Program"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static int RegCont
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("RegCont"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// The key read is "SalvaMovFinFromPrimaNota", longer than the property name.
        /// </summary>
        public static string SalvaMovFin
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("SalvaMovFinFromPrimaNota"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// The key is spelled "SqlServerNameInstance", which differs from the property's spelling.
        /// </summary>
        public static string SqlServerNameIstance
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("SqlServerNameInstance"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Returned as a plain int, not as a flag, so any stored integer passes through unchanged.
        /// </summary>
        public static int Storicizzato
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("Storicizzato"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string TipoGestione
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("TipoGestione"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string TipoNotaIntegrativa
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("TipoNotaIntegrativa"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        public static string Username
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("Username"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }
        public static string TenantId
        {
            get
            {
                try
                {
                    return Convert.ToString(GbParamDictionary.INSTANCE.Get("TenantId"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }
        /// <summary>
        /// Reads "ValSpostamento" and converts with Convert.ToInt16 before widening to int, so only
        /// -32768 to 32767 are accepted. For example, 40000 raises OverflowException and surfaces
        /// as GbParamException.
        /// </summary>
        public static int ValoreSpostamento
        {
            get
            {
                try
                {
                    return Convert.ToInt16(GbParamDictionary.INSTANCE.Get("ValSpostamento"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Held as an Int32, so a stored value outside the int range overflows and is reported as
        /// GbParamException.
        /// </summary>
        public static int OwnerHWND
        {
            get
            {
                try
                {
                    return Convert.ToInt32(GbParamDictionary.INSTANCE.Get("OwnerHWND"));
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Same numeric flag rule as PreJit: only a value converting to 1 is true. A failure throws
        /// instead of returning false as VersioneFull does.
        /// </summary>
        public static bool OpzioneElemento
        {
            get
            {
                try
                {
                    return Convert.ToInt16(GbParamDictionary.INSTANCE.Get("OpzioneElemento")) == 1;
                }
                catch (Exception ex)
                {
                    throw new GbParamException();
                }
            }
        }

        /// <summary>
        /// Private and nested, so code outside GbParam cannot name this type in a catch clause. To
        /// handle a failed read, callers must catch Exception or another base type.
        /// </summary>
        [Serializable]
        private class GbParamException : Exception
        {
            /// <summary>
            /// The only constructor takes no arguments, so every instance carries the same message
            /// and no inner exception.
            /// </summary>
            public GbParamException() : base("Parametro non indicato")
            {
            }
        }
    }
}
