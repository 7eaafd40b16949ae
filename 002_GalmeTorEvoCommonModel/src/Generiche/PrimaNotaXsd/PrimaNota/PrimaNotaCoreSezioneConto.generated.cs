/*
 * Describes one row of the DettaglioFattura_SezioneConto table as a bag of settable properties,
 * plus static PropertyColumnMapping arrays that group its columns by purpose. Each property
 * carries three tags: SourceSqlMapping with a source index and an optional second argument,
 * DataMember with a fixed contract name, and an XmlElement Order that follows declaration order
 * from 0 to 32. The arrays cover the full column set, the same set without Id, an insert set, and
 * one- to three-column sets named for deletes, key lookups and filters. The class has no logic,
 * and every array is one static instance shared by all users.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.PrimaNota
{		
 	/// <summary>
 	/// No constructor is declared, so DataContract and XmlSerializer use the compiler's public
 	/// parameterless one, and each property starts at its type's default (null, 0 or
 	/// DateTime.MinValue). Every serialized property has an explicit XmlElement Order, and
 	/// XmlSerializer rejects a type where only some members set Order, so a new property needs one
 	/// too. DataMember names are fixed strings, so renaming a C# property does not change its
 	/// contract name.
 	/// </summary>
 	[DataContract()]
 	public class PrimaNotaCoreSezioneConto
	{  
		#region Components
		
		/// <summary>
		/// Returns the same constant on every call. IgnoreDataMember keeps it out of DataContract
		/// output, and because it has no setter XmlSerializer skips it as well, so the name never
		/// travels with the data.
		/// </summary>
		[IgnoreDataMember()]
		public string TableName { get { return "DettaglioFattura_SezioneConto"; } }
		
    	#endregion
		
		#region Fields
		
			 				// ******************* SEZIONECONTO CLASS ******************* 
		    		    
	    [SourceSqlMapping(0, null)]		[DataMember(Name="RitenutaAcconto")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 0)]
 		public short RitenutaAcconto { get; set; }
	
	    /// <summary>
	    /// SourceSqlMapping indexes jump from 0 on RitenutaAcconto to 3 here, so no property uses 1
	    /// or 2. The second argument, max(9), is only attribute data: the setter accepts a string
	    /// of any length, or null.
	    /// </summary>
	    [SourceSqlMapping(3, "max(9)")]		[DataMember(Name="Conto")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
 		public string Conto { get; set; }
	
	    /// <summary>
	    /// As with Conto, max(60) is not checked on assignment, so a longer Desc is kept whole in
	    /// the object.
	    /// </summary>
	    [SourceSqlMapping(4, "max(60)")]		[DataMember(Name="Desc")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 2)]
 		public string Desc { get; set; }
	
	    /// <summary>
	    /// Desc2 carries max(30), half of Desc's max(60), and this class applies neither limit.
	    /// </summary>
	    [SourceSqlMapping(5, "max(30)")]		[DataMember(Name="Desc2")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 3)]
 		public string Desc2 { get; set; }
	
	    /// <summary>
	    /// DateTime is a value type, so Data cannot be null: an instance that was never given a
	    /// date holds DateTime.MinValue and serializes that value.
	    /// </summary>
	    [SourceSqlMapping(6, null)]		[DataMember(Name="Data")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 4)]
 		public DateTime Data { get; set; }
	
	    /// <summary>
	    /// Importo, Imponibile and the ImpDetr and NoImpDetr properties below are all double, so a
	    /// value such as 0.1 is held as a binary approximation rather than an exact decimal.
	    /// </summary>
	    [SourceSqlMapping(7, null)]		[DataMember(Name="Importo")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 5)]
 		public double Importo { get; set; }
	
	    [SourceSqlMapping(8, "max(1)")]		[DataMember(Name="ImportoSegno")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 6)]
 		public double ImportoSegno { get; set; }
	
	    [SourceSqlMapping(9, null)]		[DataMember(Name="Imponibile")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 7)]
 		public double Imponibile { get; set; }
	
	    /// <summary>
	    /// D_A is a string, not a char, so it may hold null, an empty string or several characters;
	    /// max(1) is not enforced here.
	    /// </summary>
	    [SourceSqlMapping(10, "max(1)")]		[DataMember(Name="D_A")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 8)]
 		public string D_A { get; set; }
	
	    [SourceSqlMapping(11, null)]		[DataMember(Name="Progressivo_Tipo_BeneDismesso")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 9)]
 		public int Progressivo_Tipo_BeneDismesso { get; set; }
	
	    [SourceSqlMapping(12, null)]		[DataMember(Name="IdRR")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 10)]
 		public int IdRR { get; set; }
	
	    [SourceSqlMapping(13, "max(1)")]		[DataMember(Name="Sezione")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 11)]
 		public int Sezione { get; set; }
	
	    [SourceSqlMapping(14, null)]		[DataMember(Name="ImpDetrFisc")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 12)]
 		public double ImpDetrFisc { get; set; }
	
	    [SourceSqlMapping(15, null)]		[DataMember(Name="NoImpDetrFisc")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 13)]
 		public double NoImpDetrFisc { get; set; }
	
	    [SourceSqlMapping(16, null)]		[DataMember(Name="ImpDetrIrap")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 14)]
 		public double ImpDetrIrap { get; set; }
	
	    [SourceSqlMapping(17, null)]		[DataMember(Name="NoImpDetrIrap")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 15)]
 		public double NoImpDetrIrap { get; set; }
	
	    [SourceSqlMapping(18, "max(20)")]		[DataMember(Name="Provenienza")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 16)]
 		public string Provenienza { get; set; }
	
	    [SourceSqlMapping(19, null)]		[DataMember(Name="Id_Cespite")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 17)]
 		public int Id_Cespite { get; set; }
	
	    [SourceSqlMapping(20, null)]		[DataMember(Name="Progr2")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 18)]
 		public int Progr2 { get; set; }
	
	    [SourceSqlMapping(21, null)]		[DataMember(Name="RateiRisconti")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 19)]
 		public int RateiRisconti { get; set; }
	
	    /// <summary>
	    /// Index 22 ends the run that began at 3. The next property, Id, jumps to 32, so no
	    /// property here uses 23 to 31. In every mapping array RitenutaAcconto, which is declared
	    /// first, is listed right after this property.
	    /// </summary>
	    [SourceSqlMapping(22, null)]		[DataMember(Name="RateiRiscontiEseguito")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 20)]
 		public int RateiRiscontiEseguito { get; set; }
	
	    /// <summary>
	    /// Id is declared after the fields it keys, so its XML Order is 21 while its mapping index
	    /// is 32; the XML sequence follows Order, not SourceSqlMapping.
	    /// </summary>
	    [SourceSqlMapping(32, null)]		[DataMember(Name="Id")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 21)]
 		public int Id { get; set; }
	
	    /// <summary>
	    /// This property and Id are the only two that DefaultMappings and MappingsInsert build with
	    /// the four-argument constructor and false. Apart from Id, it is the only property with its
	    /// own lookup array, MappingsWhereIdPrimaNotaDatiGenerici.
	    /// </summary>
	    [SourceSqlMapping(33, null)]		[DataMember(Name="IdPrimaNotaDatiGenerici")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 22)]
 		public int IdPrimaNotaDatiGenerici { get; set; }
	
	    /// <summary>
	    /// Anno, Mese and TipologiaDocumento together make up MappingsWhereAnnoMeseTipo, and Mese
	    /// alone makes up MappingsSetMese.
	    /// </summary>
	    [SourceSqlMapping(34, null)]		[DataMember(Name="Anno")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 23)]
 		public int Anno { get; set; }
	
	    [SourceSqlMapping(35, null)]		[DataMember(Name="Mese")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 24)]
 		public int Mese { get; set; }
	
	    [SourceSqlMapping(36, null)]		[DataMember(Name="TipologiaDocumento")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 25)]
 		public int TipologiaDocumento { get; set; }
	
	    [SourceSqlMapping(37, null)]		[DataMember(Name="ImportoOriginale")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 26)]
 		public double ImportoOriginale { get; set; }
	
	    /// <summary>
	    /// IdCo is declared before TipologiaRiga and CodFiscDefunto, but the mapping arrays list it
	    /// after CodFiscDefunto, so a column's position in an array does not match its XML Order.
	    /// </summary>
	    [SourceSqlMapping(38, null)]		[DataMember(Name="IdCo")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 27)]
 		public int IdCo { get; set; }
	
	    [SourceSqlMapping(39, null)]		[DataMember(Name="TipologiaRiga")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 28)]
 		public int TipologiaRiga { get; set; }
	
	    /// <summary>
	    /// CodFiscDefunto maps with a null second argument, unlike every other string property
	    /// here, each of which carries a max(n) value.
	    /// </summary>
	    [SourceSqlMapping(40, null)]		[DataMember(Name="CodFiscDefunto")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 29)]
 		public string CodFiscDefunto { get; set; }
	
	    [SourceSqlMapping(41, null)]		[DataMember(Name="IdIv")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 30)]
 		public int IdIv { get; set; }
	
	    [SourceSqlMapping(42, null)]		[DataMember(Name="RigaCliForn")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 31)]
 		public int RigaCliForn { get; set; }
	
	    /// <summary>
	    /// Index 44 skips 43, and the second argument is a comma-separated string instead of
	    /// max(n). The attribute receives that string as written, and the property still accepts
	    /// any int.
	    /// </summary>
	    [SourceSqlMapping(44, "int,1,1,1")]		[DataMember(Name="StatoCoAna")]
		[System.Xml.Serialization.XmlElementAttribute(Order = 32)]
 		public int StatoCoAna { get; set; }
					
		#endregion	
		
		#region Linq 2 Sql Table Object

		// ******************* SEZIONECONTO CLASS ******************* 
		
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
		
        		new PropertyColumnMapping("Id", "Id", typeof(int), false),
        		new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int), false),
        		new PropertyColumnMapping(true, "Conto", "Conto", typeof(string),  true), 
        		new PropertyColumnMapping(true, "Desc", "Desc", typeof(string),  true), 
        		new PropertyColumnMapping(true, "Desc2", "Desc2", typeof(string),  true), 
        		new PropertyColumnMapping(true, "Data", "Data", typeof(DateTime),  true), 
        		new PropertyColumnMapping(true, "Importo", "Importo", typeof(double),  true), 
        		new PropertyColumnMapping(true, "ImportoSegno", "ImportoSegno", typeof(double),  true), 
        		new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double),  true), 
        		new PropertyColumnMapping(true, "D_A", "D_A", typeof(string),  true), 
        		new PropertyColumnMapping(true, "Progressivo_Tipo_BeneDismesso", "Progressivo_Tipo_BeneDismesso", typeof(short),  true), 
        		new PropertyColumnMapping(true, "IdRR", "IdRR", typeof(short),  true), 
        		new PropertyColumnMapping(true, "Sezione", "Sezione", typeof(short),  true), 
        		new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof(double),  true), 
        		new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof(double),  true), 
        		new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof(double),  true), 
        		new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof(double),  true), 
        		new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string),  true), 
        		new PropertyColumnMapping(true, "Id_Cespite", "Id_Cespite", typeof(int),  true), 
        		new PropertyColumnMapping(true, "Progr2", "Progr2", typeof(int),  true), 
        		new PropertyColumnMapping(true, "RateiRisconti", "RateiRisconti", typeof(int),  true), 
        		new PropertyColumnMapping(true, "RateiRiscontiEseguito", "RateiRiscontiEseguito", typeof(int),  true), 
        		new PropertyColumnMapping(true, "RitenutaAcconto", "RitenutaAcconto", typeof(short),  true), 
        		new PropertyColumnMapping(true, "Anno", "Anno", typeof(int),  true), 
        		new PropertyColumnMapping(true, "Mese", "Mese", typeof(int),  true), 
        		new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int),  true), 
        		new PropertyColumnMapping(true, "ImportoOriginale", "ImportoOriginale", typeof(double),  true), 
        		new PropertyColumnMapping(true, "TipologiaRiga", "TipologiaRiga", typeof(int),  true), 
        		new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof(string),  true), 
        		new PropertyColumnMapping(true, "IdCo", "IdCo", typeof(int),  true), 
        		new PropertyColumnMapping(true, "IdIv", "IdIv", typeof(int),  true), 
        		new PropertyColumnMapping(true, "RigaCliForn", "RigaCliForn", typeof(int),  true), 
        		new PropertyColumnMapping(true, "StatoCoAna", "StatoCoAna", typeof(int),  true), 
 
		};
        
			/// <summary>
			/// Lists the same columns, in the same order, as DefaultMappings, leaving out only Id.
			/// IdPrimaNotaDatiGenerici keeps its four-argument false form.
			/// </summary>
			public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
			{
			
        				new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int), false),
		        		new PropertyColumnMapping(true, "Conto", "Conto", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Desc", "Desc", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Desc2", "Desc2", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Data", "Data", typeof(DateTime),  true), 
		        		new PropertyColumnMapping(true, "Importo", "Importo", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "ImportoSegno", "ImportoSegno", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "D_A", "D_A", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Progressivo_Tipo_BeneDismesso", "Progressivo_Tipo_BeneDismesso", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "IdRR", "IdRR", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "Sezione", "Sezione", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Id_Cespite", "Id_Cespite", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "Progr2", "Progr2", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "RateiRisconti", "RateiRisconti", typeof(bool),  true), 
		        		new PropertyColumnMapping(true, "RateiRiscontiEseguito", "RateiRiscontiEseguito", typeof(bool),  true), 
		        		new PropertyColumnMapping(true, "RitenutaAcconto", "RitenutaAcconto", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "Anno", "Anno", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "Mese", "Mese", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "ImportoOriginale", "ImportoOriginale", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "TipologiaRiga", "TipologiaRiga", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "IdCo", "IdCo", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "IdIv", "IdIv", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "RigaCliForn", "RigaCliForn", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "StatoCoAna", "StatoCoAna", typeof(int),  true), 
 
			};

			/// <summary>
			/// Holds all 33 columns of DefaultMappings in the same order, with Id and
			/// IdPrimaNotaDatiGenerici in the four-argument false form. It differs from MappingsSet
			/// only by the leading Id entry.
			/// </summary>
			public static readonly PropertyColumnMapping[] MappingsInsert = new PropertyColumnMapping[]
			{
			
        				new PropertyColumnMapping("Id", "Id", typeof(int), false),
        				new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int), false),
		        		new PropertyColumnMapping(true, "Conto", "Conto", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Desc", "Desc", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Desc2", "Desc2", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Data", "Data", typeof(DateTime),  true), 
		        		new PropertyColumnMapping(true, "Importo", "Importo", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "ImportoSegno", "ImportoSegno", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "D_A", "D_A", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Progressivo_Tipo_BeneDismesso", "Progressivo_Tipo_BeneDismesso", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "IdRR", "IdRR", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "Sezione", "Sezione", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "ImpDetrFisc", "ImpDetrFisc", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "NoImpDetrFisc", "NoImpDetrFisc", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "ImpDetrIrap", "ImpDetrIrap", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "NoImpDetrIrap", "NoImpDetrIrap", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "Id_Cespite", "Id_Cespite", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "Progr2", "Progr2", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "RateiRisconti", "RateiRisconti", typeof(bool),  true), 
		        		new PropertyColumnMapping(true, "RateiRiscontiEseguito", "RateiRiscontiEseguito", typeof(bool),  true), 
		        		new PropertyColumnMapping(true, "RitenutaAcconto", "RitenutaAcconto", typeof(short),  true), 
		        		new PropertyColumnMapping(true, "Anno", "Anno", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "Mese", "Mese", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "ImportoOriginale", "ImportoOriginale", typeof(double),  true), 
		        		new PropertyColumnMapping(true, "TipologiaRiga", "TipologiaRiga", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "CodFiscDefunto", "CodFiscDefunto", typeof(string),  true), 
		        		new PropertyColumnMapping(true, "IdCo", "IdCo", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "IdIv", "IdIv", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "RigaCliForn", "RigaCliForn", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "StatoCoAna", "StatoCoAna", typeof(int),  true), 
 
			};
			
			
			/// <summary>
			/// Holds Id alone, built with the three-argument constructor. Its content equals
			/// MappingsWhereId, but the two are separate arrays, so changing one leaves the other
			/// unchanged.
			/// </summary>
			public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
			{
			
    					new PropertyColumnMapping("Id", "Id", typeof(int)), 
			};

			/// <summary>
			/// readonly stops the field from being reassigned but not its elements from being
			/// written. Because the array is static, a change to an element would be seen by every
			/// user of the class.
			/// </summary>
			public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
			{
			
    					new PropertyColumnMapping("Id", "Id", typeof(int)), 
			};
        
			/// <summary>
			/// A single-column set on IdPrimaNotaDatiGenerici, built with the same three-argument
			/// form as the Id-only arrays.
			/// </summary>
			public static readonly PropertyColumnMapping[] MappingsWhereIdPrimaNotaDatiGenerici = new PropertyColumnMapping[]
			{
			
    					new PropertyColumnMapping("IdPrimaNotaDatiGenerici", "IdPrimaNotaDatiGenerici", typeof(int)), 
			};
        
			/// <summary>
			/// Three columns in the order Anno, Mese, TipologiaDocumento, each in the five-argument
			/// true form that DefaultMappings uses for them.
			/// </summary>
			public static readonly PropertyColumnMapping[] MappingsWhereAnnoMeseTipo = new PropertyColumnMapping[]
			{
			
		        		new PropertyColumnMapping(true, "Anno", "Anno", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "Mese", "Mese", typeof(int),  true), 
		        		new PropertyColumnMapping(true, "TipologiaDocumento", "TipologiaDocumento", typeof(int),  true), 
			};
        
			/// <summary>
			/// Mese alone, in the same five-argument form; it is a subset of
			/// MappingsWhereAnnoMeseTipo.
			/// </summary>
			public static readonly PropertyColumnMapping[] MappingsSetMese = new PropertyColumnMapping[]
			{
			
		        		new PropertyColumnMapping(true, "Mese", "Mese", typeof(int),  true), 
			};
        
        #endregion
    }
}
