/*
 * Holds a working row of two int numbers, one decimal number and a free text. It offers plain
 * get/set properties, a ToJSON that adds all four under Nro1, Nro2, Nro3 and Livre, and an
 * initialize that sets every field.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A working row of up to three numbers and a free text (e.g. an old and a new code of an entity and
	/// the name of its table, or a field and subfield sequence with its material type).
	/// </summary>
	[XmlRoot(ElementName="SdtTrabalhaComEntidadesNumericos")]
	[XmlType(TypeName="SdtTrabalhaComEntidadesNumericos" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtTrabalhaComEntidadesNumericos : GxUserType
	{
		public SdtSdtTrabalhaComEntidadesNumericos( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtTrabalhaComEntidadesNumericos( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("Nro1", gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro1);
			AddObjectProperty("Nro2", gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro2);
			AddObjectProperty("Nro3", gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro3);
			AddObjectProperty("Livre", gxTv_SdtSdtTrabalhaComEntidadesNumericos_Livre);
		}

		public int gxTpr_Nro1
		{
			get {
				return gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro1 ;
			}
			set {
				gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro1 = value;
			}
		}

		public int gxTpr_Nro2
		{
			get {
				return gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro2 ;
			}
			set {
				gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro2 = value;
			}
		}

		/// <summary>
		/// Nro3 is decimal, unlike the two ints, so it can hold fractions and values beyond the int
		/// range, such as 2500000000 or 12.5.
		/// </summary>
		public decimal gxTpr_Nro3
		{
			get {
				return gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro3 ;
			}
			set {
				gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro3 = value;
			}
		}

		public string gxTpr_Livre
		{
			get {
				return gxTv_SdtSdtTrabalhaComEntidadesNumericos_Livre ;
			}
			set {
				gxTv_SdtSdtTrabalhaComEntidadesNumericos_Livre = value;
			}
		}

		/// <summary>
		/// Unlike most types here, initialize assigns every field, so calling it again resets the
		/// whole row to 0, 0, 0 and "".
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro1 = 0;
			gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro2 = 0;
			gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro3 = 0;
			gxTv_SdtSdtTrabalhaComEntidadesNumericos_Livre = "";
			return  ;
		}

		protected int gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro1 ;
		protected int gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro2 ;
		protected decimal gxTv_SdtSdtTrabalhaComEntidadesNumericos_Nro3 ;
		protected string gxTv_SdtSdtTrabalhaComEntidadesNumericos_Livre ;
		protected IGxContext context ;
	}

}
