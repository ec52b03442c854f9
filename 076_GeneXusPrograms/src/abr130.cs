/*
               File: abr130
        Description: Cartao Bibliotecas (PDF Descad)
       Program type: Callable routine
*/
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads one company row and one user row, then draws a single card onto the report printer.
	/// The card holds a barcode, the user's name and code, the company name, a city/state line, the
	/// registration and validity dates, the user's photo and the company logo.
	/// </summary>
	public class rabr130 : GXProcedure
	{
		/// <summary>
		/// The standalone constructor builds its own context and sets IsMain, so cleanup closes the
		/// database connections it opened.
		/// </summary>
		public rabr130( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// The nested constructor reuses the caller's context. IsMain is false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public rabr130( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs initialize and then executePrivate, and
		/// writes the fields back. The caller gets the updated Gx_line and Gx_page, so it can keep
		/// printing below the card. It also gets AV8UsbCod in the trimmed form read from the
		/// database when a user row was found.
		/// </summary>
		public void execute( ref String aP0_UsbCod ,
                           ref String aP1_IndImpBibl ,
                           ref short aP2_LinTxtSalt ,
                           ref String aP3_IndAmbiente ,
                           ref String aP4_Gx_out ,
                           ref int aP5_Gx_line ,
                           ref int aP6_Gx_page )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV14IndImpBibl = aP1_IndImpBibl;
         this.AV24LinTxtSalt = aP2_LinTxtSalt;
         this.AV26IndAmbiente = aP3_IndAmbiente;
         this.Gx_out = aP4_Gx_out;
         this.Gx_line = aP5_Gx_line;
         this.Gx_page = aP6_Gx_page;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
         aP1_IndImpBibl=this.AV14IndImpBibl;
         aP2_LinTxtSalt=this.AV24LinTxtSalt;
         aP3_IndAmbiente=this.AV26IndAmbiente;
         aP4_Gx_out=this.Gx_out;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
      }

      /// <summary>
      /// Follows the same sequence as execute, but takes no page argument: Gx_page is seeded from
      /// the aP6_Gx_page field. It returns the page counter as it stands after the card is drawn.
      /// </summary>
      public int executeUdp( ref String aP0_UsbCod ,
                             ref String aP1_IndImpBibl ,
                             ref short aP2_LinTxtSalt ,
                             ref String aP3_IndAmbiente ,
                             ref String aP4_Gx_out ,
                             ref int aP5_Gx_line )
      {
         this.AV8UsbCod = aP0_UsbCod;
         this.AV14IndImpBibl = aP1_IndImpBibl;
         this.AV24LinTxtSalt = aP2_LinTxtSalt;
         this.AV26IndAmbiente = aP3_IndAmbiente;
         this.Gx_out = aP4_Gx_out;
         this.Gx_line = aP5_Gx_line;
         this.Gx_page = aP6_Gx_page;
         initialize();
         executePrivate();
         aP0_UsbCod=this.AV8UsbCod;
         aP1_IndImpBibl=this.AV14IndImpBibl;
         aP2_LinTxtSalt=this.AV24LinTxtSalt;
         aP3_IndAmbiente=this.AV26IndAmbiente;
         aP4_Gx_out=this.Gx_out;
         aP5_Gx_line=this.Gx_line;
         aP6_Gx_page=this.Gx_page;
         return Gx_page ;
      }

      /// <summary>
      /// Runs the work on a fresh instance with its own context on a thread-pool thread. The ref
      /// arguments are copied back before that work is queued, so they hold the values that went
      /// in, not any results.
      /// </summary>
      public void executeSubmit( ref String aP0_UsbCod ,
                                 ref String aP1_IndImpBibl ,
                                 ref short aP2_LinTxtSalt ,
                                 ref String aP3_IndAmbiente ,
                                 ref String aP4_Gx_out ,
                                 ref int aP5_Gx_line ,
                                 ref int aP6_Gx_page )
      {
         rabr130 objrabr130;
         objrabr130 = new rabr130();
         objrabr130.AV8UsbCod = aP0_UsbCod;
         objrabr130.AV14IndImpBibl = aP1_IndImpBibl;
         objrabr130.AV24LinTxtSalt = aP2_LinTxtSalt;
         objrabr130.AV26IndAmbiente = aP3_IndAmbiente;
         objrabr130.Gx_out = aP4_Gx_out;
         objrabr130.Gx_line = aP5_Gx_line;
         objrabr130.Gx_page = aP6_Gx_page;
         objrabr130.initialize();
         aP0_UsbCod=objrabr130.AV8UsbCod;
         aP1_IndImpBibl=objrabr130.AV14IndImpBibl;
         aP2_LinTxtSalt=objrabr130.AV24LinTxtSalt;
         aP3_IndAmbiente=objrabr130.AV26IndAmbiente;
         aP4_Gx_out=objrabr130.Gx_out;
         aP5_Gx_line=objrabr130.Gx_line;
         aP6_Gx_page=objrabr130.Gx_page;
         // The call returns at once, and executePrivateCatch runs later on a pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( objrabr130.executePrivateCatch ));
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Control flow: set page metrics, read the company row, resolve the general photo path in
      /// WIN mode, read the user row, then draw the card. The trailing HYC0 call and cleanup run
      /// even when a ProcessInterruptedException ends the drawing early.
      /// </summary>
      private void executePrivate( )
      {
         /* GeneXus formulas. */
         M_top = 0;
         // These defaults describe a 66-line page with a 6-line bottom margin, giving 60 usable
         // lines. They are replaced by the printer's own values once the report handler is set.
         M_bot = 6;
         P_lines = (int)(66-M_bot);
         try
         {
            // The report handler must be set before getPrinter is asked for page lines, line
            // height and margins.
            setContextReportHandler();
            P_lines = getPrinter().getPageLines();
            lineHeight = getPrinter().getLineHeight();
            M_top = getPrinter().getM_top();
            M_bot = getPrinter().getM_bot();
            /* Using cursor P00YC2 */
            pr_default.execute(0);
            // The break at the end of the body means at most one company row is read. The SQL
            // itself already selects only EmpCod 1.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A339EmpCod = P00YC2_A339EmpCod[0];
               A345EmpFone = P00YC2_A345EmpFone[0];
               A352EmpRazSoci = P00YC2_A352EmpRazSoci[0];
               A347EmpNomCid = P00YC2_A347EmpNomCid[0];
               A343EmpEstCod = P00YC2_A343EmpEstCod[0];
               A340EmpCodLogo = P00YC2_A340EmpCodLogo[0];
               AV9EmpNom = StringUtil.Trim( A352EmpRazSoci);
               AV10EmpCida = A347EmpNomCid;
               AV11EmpCodEst = A343EmpEstCod;
               // The logo is set only when the environment flag is exactly "WIN". In any other
               // case AV23EmpLogotipo keeps the empty value given in initialize, and an empty path
               // is what reaches GxDrawBitMap.
               if ( StringUtil.StrCmp(AV26IndAmbiente, "WIN") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A340EmpCodLogo)) )
                  {
                     AV23EmpLogotipo = "";
                  }
                  else
                  {
                     AV23EmpLogotipo = A340EmpCodLogo;
                  }
               }
               break;
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV26IndAmbiente, "WIN") == 0 )
            {
               // pgsp051 receives the two size fields and AV20PathFotoGeral by reference.
               // AV20PathFotoGeral is later handed to pgsp052 to build the user's photo path.
               new pgsp051(context).execute( ref  AV19Largura, ref  AV18Altura, ref  AV20PathFotoGeral) ;
            }
            /* Using cursor P00YC3 */
            pr_default.execute(1, new Object[] {AV8UsbCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A787UsbCod = P00YC3_A787UsbCod[0];
               A786UsbNom = P00YC3_A786UsbNom[0];
               A929UsbDatCada = P00YC3_A929UsbDatCada[0];
               A934UsbDatVali = P00YC3_A934UsbDatVali[0];
               A946UsbNomFoto = P00YC3_A946UsbNomFoto[0];
               // The input code is replaced by the trimmed value from the row, and that value
               // flows back to the caller through the ref argument.
               AV8UsbCod = StringUtil.Trim( A787UsbCod);
               // Keeps characters 1 through 36 to match the 36-character picture used when the
               // name is drawn. For example, a 50-character name prints only its first 36
               // characters.
               AV22UsbNom = StringUtil.Substring( A786UsbNom, 1, 36);
               // Wraps the code in asterisks, the start and stop characters of the Code 39
               // symbology drawn with the "3 of 9 Barcode" font. For example, "123" becomes
               // "*123*". A 14-character code yields 16 characters, which exactly fills the 16-X
               // picture on the barcode line.
               AV13UsbCodBarr = "*" + StringUtil.Trim( AV8UsbCod) + "*";
               // Joins the trimmed city and state with " - ". For example, "Curitiba" and "PR"
               // give "Curitiba - PR".
               AV12Estringao = StringUtil.Trim( AV10EmpCida) + " - " + StringUtil.Trim( AV11EmpCodEst);
               // An "N" flag blanks the company name and the city line after they are built. Any
               // other value, including empty, leaves them printed.
               if ( StringUtil.StrCmp(AV14IndImpBibl, "N") == 0 )
               {
                  AV9EmpNom = "";
                  AV12Estringao = "";
               }
               AV16DatCadastramento = A929UsbDatCada;
               AV17DatValidade = A934UsbDatVali;
               // In WIN mode the photo is a path that pgsp052 builds from the general path and the
               // stored photo name. In other modes pimp028 is called with origin "U" and the user
               // code, and its output in AV28FotoBlob becomes the bitmap source.
               if ( StringUtil.StrCmp(AV26IndAmbiente, "WIN") == 0 )
               {
                  GXt_char1 = AV21PathFotoUsuario;
                  new pgsp052(context).execute( ref  AV20PathFotoGeral, ref  A946UsbNomFoto, ref  GXt_char1) ;
                  AV21PathFotoUsuario = GXt_char1;
               }
               else
               {
                  AV27SiglaOrigem = "U";
                  new pimp028(context).execute( ref  AV27SiglaOrigem, ref  A787UsbCod, ref  AV28FotoBlob) ;
                  AV21PathFotoUsuario = AV28FotoBlob;
               }
               AV15foto = AV21PathFotoUsuario;
               // Reserves 254 vertical units for the card. If Gx_line+254 reaches the usable page
               // height, HYC0 ends the current page and starts a new one before anything is drawn.
               HYC0( false, 254) ;
               getPrinter().GxAttris("3 of 9 Barcode", 30, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               // Every coordinate is offset by Gx_line, so the card is drawn relative to the
               // current position on the page and not at a fixed place.
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV13UsbCodBarr, "XXXXXXXXXXXXXXXX")), 393, Gx_line+104, 776, Gx_line+161, 1);
               getPrinter().GxAttris("Arial Black", 9, false, true, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV22UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 149, Gx_line+189, 413, Gx_line+209, 0+256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV9EmpNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 456, Gx_line+57, 712, Gx_line+75, 1+256);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV8UsbCod, "@!")), 595, Gx_line+168, 698, Gx_line+186, 0+256);
               getPrinter().GxDrawText("Cadastro", 452, Gx_line+203, 511, Gx_line+220, 0+256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(context.localUtil.Format( AV16DatCadastramento, "99/99/99"), 519, Gx_line+203, 578, Gx_line+221, 0+256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV12Estringao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), 439, Gx_line+79, 732, Gx_line+97, 1+256);
               // The photo and the logo share the same vertical band, Gx_line+58 to Gx_line+178.
               // The photo sits at x 252–367 and the logo at x 108–223.
               getPrinter().GxDrawBitMap(AV15foto, 252, Gx_line+58, 367, Gx_line+178);
               getPrinter().GxDrawText("Validade", 595, Gx_line+203, 654, Gx_line+220, 0+256);
               getPrinter().GxAttris("Courier New", 9, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               getPrinter().GxDrawText(context.localUtil.Format( AV17DatValidade, "99/99/99"), 660, Gx_line+203, 719, Gx_line+221, 0+256);
               getPrinter().GxDrawBitMap(AV23EmpLogotipo, 108, Gx_line+58, 223, Gx_line+178);
               Gx_OldLine = Gx_line;
               // Advances Gx_line by the same 254 units reserved in HYC0, so the caller's next
               // output starts below the card.
               Gx_line = (int)(Gx_line+254);
               break;
            }
            pr_default.close(1);
            // With an increment of 0, this call only acts if pending skips remain or Gx_line
            // already exceeds P_lines. Otherwise it just reports the page number to the printer.
            HYC0( false, 0) ;
         }
         catch ( ProcessInterruptedException )
         {
         }
         // Cleanup runs after both normal completion and an interruption, so connections are
         // closed and the application exits in either case.
         cleanup();
      }

      /// <summary>
      /// Page-break routine. When Gx_line+Inc reaches P_lines, it ends the open page (if one
      /// exists), increments Gx_page and starts a new page at the top margin (M_top*lineHeight). It
      /// then moves down 8 units for each of AV24LinTxtSalt lines. For example, with M_top 0 and
      /// AV24LinTxtSalt 3 the new page begins at Gx_line 24. When bFoot is true, it returns after
      /// ending the page without starting a new one.
      /// </summary>
      protected void HYC0( bool bFoot ,
                           int Inc )
      {
         // The loop is entered only on strict overflow or pending skips, but the inner test breaks
         // the page on equality as well.
         while ( ( ToSkip > 0 ) || ( Gx_line+Inc > P_lines ) ) {
            if ( Gx_line+Inc >= P_lines )
            {
               if ( Gx_page > 0 )
               {
                  Gx_line = P_lines;
                  getPrinter().GxEndPage() ;
                  if ( bFoot )
                  {
                     return  ;
                  }
               }
               ToSkip = 0;
               Gx_line = 0;
               Gx_page = (int)(Gx_page+1);
               Gx_line = (int)(Gx_line+(M_top*lineHeight));
               getPrinter().GxStartPage() ;
               AV25i = 1;
               while ( AV25i <= AV24LinTxtSalt )
               {
                  Gx_OldLine = Gx_line;
                  Gx_line = (int)(Gx_line+8);
                  AV25i = (short)(AV25i+1);
               }
               break;
            }
            else
            {
               // When the block fits and skips are pending, each pass moves down one unit and
               // consumes one pending skip.
               PrtOffset = 0;
               Gx_line = (int)(Gx_line+1);
               ToSkip = (int)(ToSkip-1);
            }
         }
         getPrinter().setPage(Gx_page);
      }

      protected void cleanup( )
      {
         // Closes any cursors still open before the connections are closed.
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only a standalone instance closes connections. A nested call leaves them open for
            // the caller.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element buffers that the data store fills for the current row, and resets
      /// every working field to empty or DateTime.MinValue. This must run before executePrivate,
      /// which relies on pr_default and these buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00YC2_A339EmpCod = new short[1] ;
         P00YC2_A345EmpFone = new String[] {""} ;
         P00YC2_A352EmpRazSoci = new String[] {""} ;
         P00YC2_A347EmpNomCid = new String[] {""} ;
         P00YC2_A343EmpEstCod = new String[] {""} ;
         P00YC2_A340EmpCodLogo = new String[] {""} ;
         A345EmpFone = "";
         A352EmpRazSoci = "";
         A347EmpNomCid = "";
         A343EmpEstCod = "";
         A340EmpCodLogo = "";
         AV9EmpNom = "";
         AV10EmpCida = "";
         AV11EmpCodEst = "";
         AV23EmpLogotipo = "";
         AV20PathFotoGeral = "";
         P00YC3_A787UsbCod = new String[] {""} ;
         P00YC3_A786UsbNom = new String[] {""} ;
         P00YC3_A929UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         P00YC3_A934UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P00YC3_A946UsbNomFoto = new String[] {""} ;
         A787UsbCod = "";
         A786UsbNom = "";
         A929UsbDatCada = DateTime.MinValue;
         A934UsbDatVali = DateTime.MinValue;
         A946UsbNomFoto = "";
         AV22UsbNom = "";
         AV13UsbCodBarr = "";
         AV12Estringao = "";
         AV16DatCadastramento = DateTime.MinValue;
         AV17DatValidade = DateTime.MinValue;
         AV21PathFotoUsuario = "";
         GXt_char1 = "";
         AV27SiglaOrigem = "";
         AV28FotoBlob = "";
         AV15foto = "";
         AV15foto = "";
         AV23EmpLogotipo = "";
         // The outer array order matches cursor numbers 0 and 1, and each inner array's order
         // matches the buf indices written in getResults.
         pr_default = new DataStoreProvider(context, new rabr130__default(),
            new Object[][] {
                new Object[] {
               P00YC2_A339EmpCod, P00YC2_A345EmpFone, P00YC2_A352EmpRazSoci, P00YC2_A347EmpNomCid, P00YC2_A343EmpEstCod, P00YC2_A340EmpCodLogo
               }
               , new Object[] {
               P00YC3_A787UsbCod, P00YC3_A786UsbNom, P00YC3_A929UsbDatCada, P00YC3_A934UsbDatVali, P00YC3_A946UsbNomFoto
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV24LinTxtSalt ;
      private short A339EmpCod ;
      private short AV19Largura ;
      private short AV18Altura ;
      private short AV25i ;
      private int Gx_line ;
      private int M_top ;
      private int M_bot ;
      private int P_lines ;
      private int ToSkip ;
      private int PrtOffset ;
      private int Gx_OldLine ;
      private String AV8UsbCod ;
      private String AV14IndImpBibl ;
      private String AV26IndAmbiente ;
      private String scmdbuf ;
      private String A345EmpFone ;
      private String A352EmpRazSoci ;
      private String A347EmpNomCid ;
      private String A343EmpEstCod ;
      private String A340EmpCodLogo ;
      private String AV9EmpNom ;
      private String AV10EmpCida ;
      private String AV11EmpCodEst ;
      private String AV20PathFotoGeral ;
      private String A787UsbCod ;
      private String A786UsbNom ;
      private String A946UsbNomFoto ;
      private String AV22UsbNom ;
      private String AV13UsbCodBarr ;
      private String AV12Estringao ;
      private String AV21PathFotoUsuario ;
      private String GXt_char1 ;
      private String AV27SiglaOrigem ;
      private DateTime A929UsbDatCada ;
      private DateTime A934UsbDatVali ;
      private DateTime AV16DatCadastramento ;
      private DateTime AV17DatValidade ;
      private String AV23EmpLogotipo ;
      private String AV15foto ;
      private String Foto ;
      private String Emplogotipo ;
      private String AV28FotoBlob ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00YC2_A339EmpCod ;
      private String[] P00YC2_A345EmpFone ;
      private String[] P00YC2_A352EmpRazSoci ;
      private String[] P00YC2_A347EmpNomCid ;
      private String[] P00YC2_A343EmpEstCod ;
      private String[] P00YC2_A340EmpCodLogo ;
      private String[] P00YC3_A787UsbCod ;
      private String[] P00YC3_A786UsbNom ;
      private DateTime[] P00YC3_A929UsbDatCada ;
      private DateTime[] P00YC3_A934UsbDatVali ;
      private String[] P00YC3_A946UsbNomFoto ;
      private String aP0_UsbCod ;
      private String aP1_IndImpBibl ;
      private short aP2_LinTxtSalt ;
      private String aP3_IndAmbiente ;
      private String aP4_Gx_out ;
      private int aP5_Gx_line ;
      private int aP6_Gx_page ;
   }

   /// <summary>
   /// Holds the SQL text, parameter declarations and column reads for the two cursors used by
   /// rabr130.
   /// </summary>
   public class rabr130__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Shared across all instances and built once, on the first call to getCursors.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00YC2;
          prmP00YC2 = new Object[] {
          } ;
          Object[] prmP00YC3;
          prmP00YC3 = new Object[] {
          new Object[] {"AV8UsbCod",OracleDbType.Char,14,0}
          } ;
          // P00YC2 reads the company with fixed code 1. P00YC3 reads the user row whose code
          // equals the bound :AV8UsbCod parameter.
          def= new CursorDef[] {
              new CursorDef("P00YC2", "SELECT EmpCod, EmpFone, EmpRazSoci, EmpNomCid, EmpEstCod, EmpCodLogo FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YC2,1,0,false,true )
             ,new CursorDef("P00YC3", "SELECT UsbCod, UsbNom, UsbDatCada, UsbDatVali, UsbNomFoto FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YC3,1,0,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each buffer, in select-list order. The second argument
    /// to getString gives the length read for that column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Company cursor: the code as a short, then phone, corporate name, city, state and
             // logo name.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 12);
                ((String[]) buf[2])[0] = rslt.getString(3, 35);
                ((String[]) buf[3])[0] = rslt.getString(4, 25);
                ((String[]) buf[4])[0] = rslt.getString(5, 2);
                ((String[]) buf[5])[0] = rslt.getString(6, 100);
                return;
             // User cursor: code, name, registration date, validity date and photo name.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 14);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 50);
                return;
       }
    }

    /// <summary>
    /// Only cursor 1 takes a parameter, so cursor 0 falls through without binding anything.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                // Binds the user code as a char parameter, declared 14 wide in prmP00YC3.
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
       }
    }

 }

}
