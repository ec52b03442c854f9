/*
 * Holds one survey answer as a short question number, a type text and an answer text, written in
 * ToJSON under the keys NroPergunta, TipPergunta and ValResposta. Both constructors run
 * initialize, which sets the number to 0 and the texts to empty strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One answered question of a survey: the question's number, its presentation type and the answer
	/// given (the chosen value, or the chosen values run together for a multiple choice).
	/// </summary>
	[XmlRoot(ElementName="SdtPerguntasEnquetes")]
	[XmlType(TypeName="SdtPerguntasEnquetes" , Namespace="Multiacervo" )]
	[Serializable]
	public class SdtSdtPerguntasEnquetes : GxUserType
	{
		public SdtSdtPerguntasEnquetes( )
		{
			/* Constructor for serialization */
			initialize();
		}

		public SdtSdtPerguntasEnquetes( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override void ToJSON( )
		{
			AddObjectProperty("NroPergunta", gxTv_SdtSdtPerguntasEnquetes_Nropergunta);
			AddObjectProperty("TipPergunta", gxTv_SdtSdtPerguntasEnquetes_Tippergunta);
			AddObjectProperty("ValResposta", gxTv_SdtSdtPerguntasEnquetes_Valresposta);
		}

		/// <summary>
		/// Declared short, so question numbers above 32767 do not fit.
		/// </summary>
		public short gxTpr_Nropergunta
		{
			get {
				return gxTv_SdtSdtPerguntasEnquetes_Nropergunta ;
			}
			set {
				gxTv_SdtSdtPerguntasEnquetes_Nropergunta = value;
			}
		}

		/// <summary>
		/// The type text is not checked against any list here.
		/// </summary>
		public string gxTpr_Tippergunta
		{
			get {
				return gxTv_SdtSdtPerguntasEnquetes_Tippergunta ;
			}
			set {
				gxTv_SdtSdtPerguntasEnquetes_Tippergunta = value;
			}
		}

		/// <summary>
		/// The answer is one string whatever the question type; for a multiple choice the chosen
		/// values must already be joined, since the setter stores the text as given and nothing
		/// here splits it.
		/// </summary>
		public string gxTpr_Valresposta
		{
			get {
				return gxTv_SdtSdtPerguntasEnquetes_Valresposta ;
			}
			set {
				gxTv_SdtSdtPerguntasEnquetes_Valresposta = value;
			}
		}

		public void initialize( )
		{
			gxTv_SdtSdtPerguntasEnquetes_Nropergunta = 0;
			gxTv_SdtSdtPerguntasEnquetes_Tippergunta = "";
			gxTv_SdtSdtPerguntasEnquetes_Valresposta = "";
			return  ;
		}

		protected short gxTv_SdtSdtPerguntasEnquetes_Nropergunta ;
		protected string gxTv_SdtSdtPerguntasEnquetes_Tippergunta ;
		protected string gxTv_SdtSdtPerguntasEnquetes_Valresposta ;
		protected IGxContext context ;
	}

}
