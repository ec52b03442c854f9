/*
 * Holds one cross reference as a short sequence number and two texts, the text as written and an
 * accent-free copy, and writes the three in ToJSON under NroSequencia, DscRemissiva and
 * DscRemissivaSemAcento. Both constructors run initialize, which sets the number to 0 and both
 * texts to empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One cross reference of a publisher: its sequence number and its text, as written and without
	/// accents (for searches that ignore accents).
	/// </summary>
	[XmlRoot(ElementName="SdtRemissivasPorEditora")]
	[XmlType(TypeName="SdtRemissivasPorEditora" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtRemissivasPorEditora : GxUserType
	{
		public SdtSdtRemissivasPorEditora( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtRemissivasPorEditora( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("NroSequencia", gxTv_SdtSdtRemissivasPorEditora_Nrosequencia);
			AddObjectProperty("DscRemissiva", gxTv_SdtSdtRemissivasPorEditora_Dscremissiva);
			AddObjectProperty("DscRemissivaSemAcento", gxTv_SdtSdtRemissivasPorEditora_Dscremissivasemacento);
		}

		/// <summary>
		/// Declared short, so sequence numbers go up to 32767.
		/// </summary>
		public short gxTpr_Nrosequencia
		{
			get {
				return gxTv_SdtSdtRemissivasPorEditora_Nrosequencia ;
			}
			set {
				gxTv_SdtSdtRemissivasPorEditora_Nrosequencia = value;
			}
		}

		public string gxTpr_Dscremissiva
		{
			get {
				return gxTv_SdtSdtRemissivasPorEditora_Dscremissiva ;
			}
			set {
				gxTv_SdtSdtRemissivasPorEditora_Dscremissiva = value;
			}
		}

		/// <summary>
		/// The accent-free text is not derived from gxTpr_Dscremissiva. Each setter stores its own
		/// value, so whoever sets one must set the other to keep them in step.
		/// </summary>
		public string gxTpr_Dscremissivasemacento
		{
			get {
				return gxTv_SdtSdtRemissivasPorEditora_Dscremissivasemacento ;
			}
			set {
				gxTv_SdtSdtRemissivasPorEditora_Dscremissivasemacento = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtRemissivasPorEditora_Nrosequencia = 0;
			gxTv_SdtSdtRemissivasPorEditora_Dscremissiva = "";
			gxTv_SdtSdtRemissivasPorEditora_Dscremissivasemacento = "";
			return  ;
		}

		protected short gxTv_SdtSdtRemissivasPorEditora_Nrosequencia ;
		protected string gxTv_SdtSdtRemissivasPorEditora_Dscremissiva ;
		protected string gxTv_SdtSdtRemissivasPorEditora_Dscremissivasemacento ;
		protected IGxContext context ;
	}

}
