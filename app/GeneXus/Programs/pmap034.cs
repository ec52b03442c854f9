/*
 * Splits a string into subfields. The first two characters are returned as indicador1 and
 * indicador2. In the rest, each character 31 is followed by a one-character subfield code, and the
 * text up to the next character 31 is that subfield's content. Codes go into AV25CodSub and
 * contents into AV18ContSu, in order, with AV24QtdSub counting them. A final pass removes one
 * trailing ':', '/', ',', ';' or '.' from each content. If no character 31 appears, the count
 * stays 0.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pmap034 : GXProcedure
	{
		public pmap034( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
		}

		public pmap034( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Texto ,
							 ref String [] aP1_CodSubCamp ,
							 ref String [] aP2_ContSubC ,
							 ref short aP3_QtdSubC ,
							 ref string aP4_indicador1 ,
							 ref string aP5_indicador2 )
		{
			this.AV8Texto = aP0_Texto;
			this.AV25CodSub = aP1_CodSubCamp;
			this.AV18ContSu = aP2_ContSubC;
			this.AV24QtdSub = aP3_QtdSubC;
			this.AV22indica = aP4_indicador1;
			this.AV23indica = aP5_indicador2;
			initialize();
			executePrivate();
			aP0_Texto=this.AV8Texto;
			aP1_CodSubCamp=this.AV25CodSub;
			aP2_ContSubC=this.AV18ContSu;
			aP3_QtdSubC=this.AV24QtdSub;
			aP4_indicador1=this.AV22indica;
			aP5_indicador2=this.AV23indica;
		}

		public void executeSubmit( ref string aP0_Texto ,
								   ref String [] aP1_CodSubCamp ,
								   ref String [] aP2_ContSubC ,
								   ref short aP3_QtdSubC ,
								   ref string aP4_indicador1 ,
								   ref string aP5_indicador2 )
		{
			pmap034 executePrivateObject = new pmap034();
			executePrivateObject.AV8Texto = aP0_Texto;
			executePrivateObject.AV25CodSub = aP1_CodSubCamp;
			executePrivateObject.AV18ContSu = aP2_ContSubC;
			executePrivateObject.AV24QtdSub = aP3_QtdSubC;
			executePrivateObject.AV22indica = aP4_indicador1;
			executePrivateObject.AV23indica = aP5_indicador2;
			executePrivateObject.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateObject.executePrivateCatch);
			aP0_Texto=this.AV8Texto;
			aP1_CodSubCamp=this.AV25CodSub;
			aP2_ContSubC=this.AV18ContSu;
			aP3_QtdSubC=this.AV24QtdSub;
			aP4_indicador1=this.AV22indica;
			aP5_indicador2=this.AV23indica;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV15chr31 = StringUtil.Chr( (short)(31));
			AV10i = 0;
			AV24QtdSub = 0;
			AV20primve = "S";
			AV21SubCam = "";
			// AV12tam is the length left after the two indicator characters are removed.
			AV12tam = (short)(StringUtil.Len( AV8Texto)-2);
			AV17subcam = "";
			AV26TamSub = 0;
			GX_I = 1;
			// Clears 100 content slots, so the caller's content array must have at least 100
			// elements; both arrays also need one slot per subfield found.
			while ( GX_I <= 100 )
			{
				AV18ContSu[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			// Substring positions are 1-based: positions 1 and 2 are the indicators, and the body
			// starts at 3.
			AV22indica = StringUtil.Substring( AV8Texto, 1, 1);
			AV23indica = StringUtil.Substring( AV8Texto, 2, 1);
			AV8Texto = StringUtil.Substring( AV8Texto, 3, AV12tam);
			// AV10i is incremented before each read, so characters are read from position 1
			// onward. Reading the code after a separator advances AV10i a second time, so the code
			// is never added to the content.
			while ( ( AV10i <= AV12tam ) )
			{
				AV10i = (short)(AV10i+1);
				AV13caract = StringUtil.Substring( AV8Texto, AV10i, 1);
				if ( String.CompareOrdinal(AV13caract.TrimEnd(' '), AV15chr31.TrimEnd(' ')) == 0 )
				{
					AV10i = (short)(AV10i+1);
					AV17subcam = StringUtil.Substring( AV8Texto, AV10i, 1);
					// A subfield is saved only when the next separator arrives, because its
					// content is not complete until then. The first separator just records its
					// code, and each later one saves the previous code with the text gathered
					// since. Example: "10␟aFoo:␟bBar" gives a="Foo:" at the second separator; b is
					// saved after the loop.
					if ( String.CompareOrdinal(AV20primve.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
					{
						AV20primve = "N";
						AV21SubCam = AV17subcam;
					}
					else
					{
						AV24QtdSub = (short)(AV24QtdSub+1);
						AV25CodSub[AV24QtdSub-1] = AV21SubCam;
						AV18ContSu[AV24QtdSub-1] = AV9TextoTm;
						AV21SubCam = AV17subcam;
						AV9TextoTm = "";
						AV26TamSub = 0;
					}
				}
				else
				{
					// AV26TamSub counts the characters gathered for the current subfield, so the
					// Substring keeps the whole buffer before the new character is added; both are
					// reset when a subfield is saved.
					AV9TextoTm = StringUtil.Substring( AV9TextoTm, 1, AV26TamSub) + AV13caract;
					AV26TamSub = (short)(AV26TamSub+1);
				}
			}
			// Saves the last subfield, which has no separator after it; this runs only if at least
			// one separator was seen.
			if ( String.CompareOrdinal(AV20primve.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
			{
				AV24QtdSub = (short)(AV24QtdSub+1);
				AV25CodSub[AV24QtdSub-1] = AV21SubCam;
				AV18ContSu[AV24QtdSub-1] = AV9TextoTm;
			}
			AV10i = 1;
			// Checks only the last character of each content and strips at most one. In the
			// example, "Foo:" becomes "Foo" and "Bar" is unchanged, with AV24QtdSub 2.
			while ( ( AV10i <= AV24QtdSub ) )
			{
				AV12tam = (short)(StringUtil.Len( AV18ContSu[AV10i-1]));
				AV13caract = StringUtil.Substring( AV18ContSu[AV10i-1], AV12tam, 1);
				if ( ( String.CompareOrdinal(AV13caract.TrimEnd(' '), ":".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV13caract.TrimEnd(' '), "/".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV13caract.TrimEnd(' '), ",".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV13caract.TrimEnd(' '), ";".TrimEnd(' ')) == 0 ) || ( String.CompareOrdinal(AV13caract.TrimEnd(' '), ".".TrimEnd(' ')) == 0 ) )
				{
					AV12tam = (short)(AV12tam-1);
					AV18ContSu[AV10i-1] = StringUtil.Substring( AV18ContSu[AV10i-1], 1, AV12tam);
				}
				AV10i = (short)(AV10i+1);
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_Texto=this.AV8Texto;
			this.aP1_CodSubCamp=this.AV25CodSub;
			this.aP2_ContSubC=this.AV18ContSu;
			this.aP3_QtdSubC=this.AV24QtdSub;
			this.aP4_indicador1=this.AV22indica;
			this.aP5_indicador2=this.AV23indica;
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV15chr31 = "";
			AV10i = 0;
			AV20primve = "";
			AV21SubCam = "";
			AV12tam = 0;
			AV17subcam = "";
			AV26TamSub = 0;
			GX_I = 0;
			AV13caract = "";
			AV9TextoTm = "";
			context.Gx_err = 0;
		}

		private short AV24QtdSub ;
		private short AV10i ;
		private short AV12tam ;
		private short AV26TamSub ;
		private int GX_I ;
		private string AV8Texto ;
		private string AV15chr31 ;
		private string AV20primve ;
		private string AV21SubCam ;
		private string AV9TextoTm ;
		private string AV13caract ;
		private string AV17subcam ;
		private string AV22indica ;
		private string AV23indica ;
		private string aP0_Texto ;
		private String[] aP1_CodSubCamp ;
		private String[] aP2_ContSubC ;
		private string[] AV25CodSub ;
		private string[] AV18ContSu ;
		private short aP3_QtdSubC ;
		private string aP4_indicador1 ;
		private string aP5_indicador2 ;
	}

}
