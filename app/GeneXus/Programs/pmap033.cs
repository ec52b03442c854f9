/*
 * Reads one length-prefixed record from AV83Regist, starting at AV74PosIni. A 5-character numeric
 * length is read at that position. The record that many characters long is copied into AV59RegMar,
 * and the position moves past it so the next call reads the following record. When the length is
 * zero or less, AV80PodeSa is set to "S". The text is first passed through LVCharUtil.GetLineWrap
 * with the range 1 to 29999.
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
	public class pmap033 : GXProcedure
	{
		/// <summary>
		/// This constructor creates and owns its own context, so cleanup closes that context's
		/// connections. The constructor that takes a context leaves them open for the caller.
		/// </summary>
		public pmap033( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);;
			IsMain = true;
		}

		public pmap033( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Registro ,
							 ref int aP1_PosIni ,
							 ref string aP2_RegMarc ,
							 ref string aP3_PodeSair )
		{
			this.AV83Regist = aP0_Registro;
			this.AV74PosIni = aP1_PosIni;
			this.AV59RegMar = aP2_RegMarc;
			this.AV80PodeSa = aP3_PodeSair;
			initialize();
			executePrivate();
			aP0_Registro=this.AV83Regist;
			aP1_PosIni=this.AV74PosIni;
			aP2_RegMarc=this.AV59RegMar;
			aP3_PodeSair=this.AV80PodeSa;
		}

		/// <summary>
		/// The work runs on a thread-pool copy. The ref arguments are written back from this
		/// instance's fields, so they come back unchanged and do not carry the queued run's result.
		/// </summary>
		public void executeSubmit( ref string aP0_Registro ,
								   ref int aP1_PosIni ,
								   ref string aP2_RegMarc ,
								   ref string aP3_PodeSair )
		{
			pmap033 executePrivateObject = new pmap033();
			executePrivateObject.AV83Regist = aP0_Registro;
			executePrivateObject.AV74PosIni = aP1_PosIni;
			executePrivateObject.AV59RegMar = aP2_RegMarc;
			executePrivateObject.AV80PodeSa = aP3_PodeSair;
			executePrivateObject.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateObject.executePrivateCatch);
			aP0_Registro=this.AV83Regist;
			aP1_PosIni=this.AV74PosIni;
			aP2_RegMarc=this.AV59RegMar;
			aP3_PodeSair=this.AV80PodeSa;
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
			AV59RegMar = "";
			AV84TextoA = LVCharUtil.GetLineWrap( AV83Regist, 1, 29999);
			AV82TamReg = StringUtil.Substring( AV84TextoA, AV74PosIni, 5);
			// The 5-character length field counts itself. For example, with PosIni 1 and text
			// "00012ABCDEFG", the length is 12, AV59RegMar becomes "00012ABCDEFG" and PosIni
			// becomes 13.
			AV81TamReg = (int)((decimal)(NumberUtil.Val( AV82TamReg, ".")));
			if ( ( AV81TamReg > 0 ) )
			{
				AV59RegMar = StringUtil.Substring( AV84TextoA, AV74PosIni, AV81TamReg);
				AV74PosIni = (int)(AV74PosIni+NumberUtil.Val( AV82TamReg, "."));
			}
			else
			{
				// AV80PodeSa is only ever set to "S" here; on success it keeps whatever value the
				// caller passed in.
				AV80PodeSa = "S";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_Registro=this.AV83Regist;
			this.aP1_PosIni=this.AV74PosIni;
			this.aP2_RegMarc=this.AV59RegMar;
			this.aP3_PodeSair=this.AV80PodeSa;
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
			AV84TextoA = "";
			AV82TamReg = "";
			AV81TamReg = 0;
			context.Gx_err = 0;
		}

		private int AV74PosIni ;
		private int AV81TamReg ;
		private string AV59RegMar ;
		private string AV84TextoA ;
		private string AV82TamReg ;
		private string AV83Regist ;
		private string aP0_Registro ;
		private int aP1_PosIni ;
		private string aP2_RegMarc ;
		private string aP3_PodeSair ;
		private string AV80PodeSa ;
	}

}
