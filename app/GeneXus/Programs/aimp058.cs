/*
 * Reads every file in the folder whose path pgsp197 returns, passes each to pimp059 with "LOG" and
 * an empty code, and moves it into a "processados" subfolder. When pimp059 reports a count above
 * zero, a message naming the file goes to pgsp054. After the loop a second pgsp054 call records
 * how many files were seen. The fields hold one run's state, which initialize resets before
 * executePrivate runs. executeSubmit does the work on a thread-pool thread in a new instance with
 * its own context, and saves any exception to the event log instead of rethrowing it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class aimp058 : GXWebProcedure
	{
		public override void webExecute( )
		{
			this.initialize();
			this.initpars();
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				this.executePrivate();
			}
			this.cleanup();
		}

		public aimp058( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public void release( )
		{
		}

		public aimp058( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			this.initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			aimp058 objaimp058;
			objaimp058 = new aimp058();
			objaimp058.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objaimp058.executePrivateCatch ));
		}

		private void executePrivateCatch( Object stateInfo )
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
			AV57HstTip = "I";
			AV54HstCod = 0;
			// Only the first 15 characters of the workstation string are kept, so a 20-character
			// name is cut to 15.
			AV55HstCod = StringUtil.Substring( GXUtil.WrkSt( context), 1, 15);
			AV60UsuCod = "IMP058";
			AV58HstTip = "UPD";
			AV69QtdArq = 0;
			new pgsp197(context ).execute( out  AV61PathDa) ;
			AV64Pasta.Source = StringUtil.Trim( AV61PathDa);
			AV79GXV2 = 1;
			// The empty filter lists all files. The index is 1-based and runs to ItemCount, so an
			// empty folder skips the loop and the summary reports 0.
			AV78GXV1 = AV64Pasta.GetFiles("");
			while ( AV79GXV2 <= AV78GXV1.ItemCount )
			{
				AV65Arquiv = AV78GXV1.Item(AV79GXV2);
				// Every listed file is counted, whether or not pimp059 reported errors for it.
				AV69QtdArq = (int)(AV69QtdArq+1);
				AV67EndArq = AV65Arquiv.GetAbsoluteName();
				AV66NomArq = AV65Arquiv.GetName();
				AV74TipRel = "LOG";
				AV75TrnCod = "";
				new pimp059(context ).execute(  AV67EndArq,  AV66NomArq,  AV74TipRel,  AV75TrnCod, out  AV73QtdMen) ;
				if ( AV73QtdMen > 0 )
				{
					AV50MsgErr = StringUtil.Trim( AV66NomArq) + ": Erro.";
					// The message is cut to 45 characters: a 50-character file name plus ": Erro."
					// gives 57 characters, of which 45 are kept.
					AV59VetDes[0] = StringUtil.Substring( AV50MsgErr, 1, 45);
					// The code argument is AV54HstCod formatted as text, which is "0" here. It and
					// the message are copied into temporaries because pgsp054 takes every argument
					// by ref.
					GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV54HstCod), 10, 0)); GXt_char2 = AV59VetDes[0]; new pgsp054(context ).execute( ref  AV57HstTip, ref  GXt_char1, ref  AV60UsuCod, ref  AV58HstTip, ref  AV55HstCod, ref  GXt_char2) ;
				}
				// Both parts are trimmed and joined with a forward slash.
				AV70NovoEn = StringUtil.Trim( AV61PathDa) + "/processados/" + StringUtil.Trim( AV66NomArq);
				// The file is copied before the delete, so the original is removed only when the
				// copy succeeds. Every file is moved, failed ones too, so a failed file is not
				// retried on the next run.
				AV65Arquiv.Copy(AV70NovoEn);
				if ( AV65Arquiv.ErrCode == 0 )
				{
					AV65Arquiv.Delete();
				}
				AV79GXV2 = (int)(AV79GXV2+1);
			}
			// The summary is written once after the loop, even when no files were found.
			AV59VetDes[0] = "Atualizou cadastro leitores. Qtd.arqs: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV69QtdArq), 5, 0));
			GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV54HstCod), 10, 0)); GXt_char2 = AV59VetDes[0]; new pgsp054(context ).execute( ref  AV57HstTip, ref  GXt_char1, ref  AV60UsuCod, ref  AV58HstTip, ref  AV55HstCod, ref  GXt_char2) ;
			// A redirect happens only when a location has been set on the context, which is then
			// cleared.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			cleanup();
		}

		protected void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context
			// (parameterless constructor). A context passed in by a caller stays open for that
			// caller.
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
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
			AV57HstTip = "";
			AV54HstCod = 0;
			AV55HstCod = "";
			AV60UsuCod = "";
			AV58HstTip = "";
			AV69QtdArq = 0;
			AV61PathDa = "";
			AV64Pasta = new GxDirectory(context.GetPhysicalPath());
			AV79GXV2 = 0;
			AV78GXV1 = new GxFileCollection();
			AV65Arquiv = new GxFile(context.GetPhysicalPath());
			AV67EndArq = "";
			AV66NomArq = "";
			AV74TipRel = "";
			AV75TrnCod = "";
			AV73QtdMen = 0;
			AV50MsgErr = "";
			// All nine entries start as empty strings.
			AV59VetDes = new string [9] ;
			GX_I = 1;
			while ( GX_I <= 9 )
			{
				AV59VetDes[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV70NovoEn = "";
			GX_I = 0;
			context.Gx_err = 0;
		}

		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private int AV54HstCod ;
		private int AV69QtdArq ;
		private int AV79GXV2 ;
		private int AV73QtdMen ;
		private int GX_I ;
		private string gxfirstwebparm ;
		private string AV57HstTip ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV55HstCod ;
		private string AV60UsuCod ;
		private string AV58HstTip ;
		private string AV61PathDa ;
		private string AV67EndArq ;
		private string AV66NomArq ;
		private string AV74TipRel ;
		private string AV75TrnCod ;
		private string AV50MsgErr ;
		private string[] AV59VetDes ;
		private string AV70NovoEn ;
		private GxFile AV65Arquiv ;
		private GxDirectory AV64Pasta ;
		private GxFileCollection AV78GXV1 ;
	}

}
