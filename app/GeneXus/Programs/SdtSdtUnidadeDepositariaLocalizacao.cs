/*
 * Pairs a depository unit code with a location code, both short values. Both read 0 until set,
 * since both constructors call initialize. ToJSON writes them as CodUnidadeDepositaria and
 * CodLocalizacao, and the setters only store the value.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One depository unit and one of its locations (T0050's UndCod and LocCod), as the lists of
	/// places a view or a copy may use hold them.
	/// </summary>
	[XmlRoot(ElementName="SdtUnidadeDepositariaLocalizacao")]
	[XmlType(TypeName="SdtUnidadeDepositariaLocalizacao" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtUnidadeDepositariaLocalizacao : GxUserType
	{
		public SdtSdtUnidadeDepositariaLocalizacao( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtUnidadeDepositariaLocalizacao( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Only the parameterless ToJSON is defined in this class. It calls the two-argument
		/// AddObjectProperty with the short fields as they are.
		/// </summary>
		public override void ToJSON( )
		{
			AddObjectProperty("CodUnidadeDepositaria", gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codunidadedepositaria);
			AddObjectProperty("CodLocalizacao", gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codlocalizacao);
		}

		/// <summary>
		/// A short covers -32768 to 32767, so a code outside that range cannot be held in either
		/// property.
		/// </summary>
		public short gxTpr_Codunidadedepositaria
		{
			get {
				return gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codunidadedepositaria ;
			}
			set {
				gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codunidadedepositaria = value;
			}
		}

		public short gxTpr_Codlocalizacao
		{
			get {
				return gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codlocalizacao ;
			}
			set {
				gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codlocalizacao = value;
			}
		}

		/// <summary>
		/// Both codes start at 0, which the item alone cannot tell apart from a code set to 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codunidadedepositaria = 0;
			gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codlocalizacao = 0;
			return  ;
		}

		protected short gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codunidadedepositaria ;
		protected short gxTv_SdtSdtUnidadeDepositariaLocalizacao_Codlocalizacao ;
		protected IGxContext context ;
	}

}
