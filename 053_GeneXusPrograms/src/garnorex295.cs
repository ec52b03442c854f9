/*
 * Fills the GST018 work table with one row per loan item that matches a set of report filters,
 * each row keyed so that reading the table by key gives the chosen order. The garnorex295
 * procedure reads the selected unit through cursor P00II2 and, for each unit row, walks the joined
 * loan query P00II3 with all filters bound as parameters. It then applies the class-pattern filter
 * in memory, builds a sort key for the row and inserts it through P00II4. The caller must pass the
 * run's TrnCod, since every inserted row is tagged with it. The garnorex295__default helper
 * supplies the three cursor definitions, whose positions must match the indexes used in the
 * execute calls.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Runs either synchronously through execute or on a pool thread through executeSubmit; both
   /// paths call initialize before executePrivate, which needs the cursor buffers and pr_default
   /// that initialize creates.
   /// </summary>
   public class garnorex295 : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores; IsMain is set to true
      /// so cleanup also closes the connections this instance opened.
      /// </summary>
      public garnorex295( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and data stores; IsMain is false so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public garnorex295( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

	  public void release( )
	  {
	  }

      /// <summary>
      /// Copies the twenty parameters into the AV fields that the cursors bind, then runs the whole
      /// load on the calling thread, ending with commit and cleanup.
      /// </summary>
      public void execute( string aP0_TrnCod ,
                           string aP1_UsbCodSele ,
                           short aP2_UndCod ,
                           short aP3_LocCodSele ,
                           string aP4_TidCodSele ,
                           DateTime aP5_EmpDatIni ,
                           DateTime aP6_EmpDatFim ,
                           int aP7_NroTombo ,
                           int aP8_DocNroSele ,
                           string aP9_UsbTurma ,
                           string aP10_TiuCod ,
                           short aP11_CaeCod ,
                           string aP12_UsuCodRetirada ,
                           DateTime aP13_DatDevPrevIni ,
                           DateTime aP14_DatDevPrevFim ,
                           string aP15_TipMovimento ,
                           string aP16_TipOrdem ,
                           int aP17_LtrNro ,
                           short aP18_SltNro ,
                           int aP19_ParmCodFornecedor )
      {
         this.AV40TrnCod = aP0_TrnCod;
         this.AV27UsbCodSele = aP1_UsbCodSele;
         this.AV26UndCod = aP2_UndCod;
         this.AV18LocCodSele = aP3_LocCodSele;
         this.AV22TidCodSele = aP4_TidCodSele;
         this.AV15EmpDatIni = aP5_EmpDatIni;
         this.AV14EmpDatFim = aP6_EmpDatFim;
         this.AV19NroTombo = aP7_NroTombo;
         this.AV13DocNroSele = aP8_DocNroSele;
         this.AV28UsbTurma = aP9_UsbTurma;
         this.AV25TiuCod = aP10_TiuCod;
         this.AV8CaeCod = aP11_CaeCod;
         this.AV29UsuCodRetirada = aP12_UsuCodRetirada;
         this.AV11DatDevPrevIni = aP13_DatDevPrevIni;
         this.AV10DatDevPrevFim = aP14_DatDevPrevFim;
         this.AV23TipMovimento = aP15_TipMovimento;
         this.AV24TipOrdem = aP16_TipOrdem;
         this.AV35LtrNro = aP17_LtrNro;
         this.AV36SltNro = aP18_SltNro;
         this.AV42ParmCodFornecedor = aP19_ParmCodFornecedor;
         initialize();
         executePrivate();
      }

	/// <summary>
	/// Asynchronous variant: copies the parameters into a fresh instance rather than this one, so
	/// the caller's object is never touched by the worker thread.
	/// </summary>
	public void executeSubmit( string aP0_TrnCod ,
	                           string aP1_UsbCodSele ,
	                           short aP2_UndCod ,
	                           short aP3_LocCodSele ,
	                           string aP4_TidCodSele ,
	                           DateTime aP5_EmpDatIni ,
	                           DateTime aP6_EmpDatFim ,
	                           int aP7_NroTombo ,
	                           int aP8_DocNroSele ,
	                           string aP9_UsbTurma ,
	                           string aP10_TiuCod ,
	                           short aP11_CaeCod ,
	                           string aP12_UsuCodRetirada ,
	                           DateTime aP13_DatDevPrevIni ,
	                           DateTime aP14_DatDevPrevFim ,
	                           string aP15_TipMovimento ,
	                           string aP16_TipOrdem ,
	                           int aP17_LtrNro ,
	                           short aP18_SltNro ,
	                           int aP19_ParmCodFornecedor )
	{
		garnorex295 objpabp295;
		objpabp295 = new garnorex295();
		objpabp295.AV40TrnCod = aP0_TrnCod;
		objpabp295.AV27UsbCodSele = aP1_UsbCodSele;
		objpabp295.AV26UndCod = aP2_UndCod;
		objpabp295.AV18LocCodSele = aP3_LocCodSele;
		objpabp295.AV22TidCodSele = aP4_TidCodSele;
		objpabp295.AV15EmpDatIni = aP5_EmpDatIni;
		objpabp295.AV14EmpDatFim = aP6_EmpDatFim;
		objpabp295.AV19NroTombo = aP7_NroTombo;
		objpabp295.AV13DocNroSele = aP8_DocNroSele;
		objpabp295.AV28UsbTurma = aP9_UsbTurma;
		objpabp295.AV25TiuCod = aP10_TiuCod;
		objpabp295.AV8CaeCod = aP11_CaeCod;
		objpabp295.AV29UsuCodRetirada = aP12_UsuCodRetirada;
		objpabp295.AV11DatDevPrevIni = aP13_DatDevPrevIni;
		objpabp295.AV10DatDevPrevFim = aP14_DatDevPrevFim;
		objpabp295.AV23TipMovimento = aP15_TipMovimento;
		objpabp295.AV24TipOrdem = aP16_TipOrdem;
		objpabp295.AV35LtrNro = aP17_LtrNro;
		objpabp295.AV36SltNro = aP18_SltNro;
		objpabp295.AV42ParmCodFornecedor = aP19_ParmCodFornecedor;
		// The new instance's context takes its submit configuration from the caller's context
		// before initialize runs.
		objpabp295.context.SetSubmitInitialConfig(context);
		objpabp295.initialize();
		// PropagateCulture wraps the callback so the worker runs under the caller's culture; the
		// method returns at once and gives no result or completion signal to the caller.
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp295);
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((garnorex295)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			// The exception is written to the event log and not rethrown, since an
			// exception left unhandled on a pool thread would end the whole process.
			GXUtil.SaveToEventLog("Design", e);
		}
	}

	/// <summary>
	/// Nested cursor loops: the outer loop reads the unit from P00II2 and the inner loop reads its
	/// loan items from P00II3, inserting one GST018 row per accepted item; cleanup at the end
	/// commits all inserts at once.
	/// </summary>
	void executePrivate( )
      {
         AV9DataNula = DateTime.MinValue;
         // Running count of inserted rows; it drives both the 39999 cap and the unique numeric
         // suffix on every key.
         AV21QtdTombos = 0;
         /* Using cursor P00II2 */
         pr_default.execute(0, new Object[] {AV26UndCod});
         // A cursor status of 101 ends the loop; readNext at the bottom of each pass advances the
         // cursor and updates that status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A16UndCod = P00II2_A16UndCod[0];
            A988UndNomSigl = P00II2_A988UndNomSigl[0];
            /* Using cursor P00II3 */
            pr_default.execute(1, new Object[] {A16UndCod, AV18LocCodSele, AV8CaeCod, AV22TidCodSele, AV13DocNroSele, AV25TiuCod, AV27UsbCodSele, AV35LtrNro, AV36SltNro, AV42ParmCodFornecedor, AV15EmpDatIni, AV14EmpDatFim, AV11DatDevPrevIni, AV10DatDevPrevFim, AV19NroTombo, AV29UsuCodRetirada, AV23TipMovimento});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the current row from the buffers that pr_default fills; the n-prefixed
               // flags record whether the nullable column came back null.
               A52UsbCod = P00II3_A52UsbCod[0];
               A17DoeNroSequ = P00II3_A17DoeNroSequ[0];
               A22DvoNroVolu = P00II3_A22DvoNroVolu[0];
               A23DvoNroTomo = P00II3_A23DvoNroTomo[0];
               A61EptNroSequ = P00II3_A61EptNroSequ[0];
               A63EpiNroTomb = P00II3_A63EpiNroTomb[0];
               A25LocCod = P00II3_A25LocCod[0];
               A24CaeCod = P00II3_A24CaeCod[0];
               A1TidCod = P00II3_A1TidCod[0];
               A51TiuCod = P00II3_A51TiuCod[0];
               A64EpiCodBibU = P00II3_A64EpiCodBibU[0];
               A54LtrNro = P00II3_A54LtrNro[0];
               n54LtrNro = P00II3_n54LtrNro[0];
               A55SltNro = P00II3_A55SltNro[0];
               n55SltNro = P00II3_n55SltNro[0];
               A18ForCod = P00II3_A18ForCod[0];
               n18ForCod = P00II3_n18ForCod[0];
               A579EpiDatDevP = P00II3_A579EpiDatDevP[0];
               A582EptCodUsua = P00II3_A582EptCodUsua[0];
               A1131EpiTipEmpr = P00II3_A1131EpiTipEmpr[0];
               n1131EpiTipEmpr = P00II3_n1131EpiTipEmpr[0];
               A67EpiDatDevE = P00II3_A67EpiDatDevE[0];
               A1019UsbTurma = P00II3_A1019UsbTurma[0];
               A65EpiDatReti = P00II3_A65EpiDatReti[0];
               A5DocNro = P00II3_A5DocNro[0];
               A56UsbNomSemA = P00II3_A56UsbNomSemA[0];
               A66EpiIndDevo = P00II3_A66EpiIndDevo[0];
               A52UsbCod = P00II3_A52UsbCod[0];
               A582EptCodUsua = P00II3_A582EptCodUsua[0];
               A51TiuCod = P00II3_A51TiuCod[0];
               A54LtrNro = P00II3_A54LtrNro[0];
               n54LtrNro = P00II3_n54LtrNro[0];
               A55SltNro = P00II3_A55SltNro[0];
               n55SltNro = P00II3_n55SltNro[0];
               A1019UsbTurma = P00II3_A1019UsbTurma[0];
               A56UsbNomSemA = P00II3_A56UsbNomSemA[0];
               A1TidCod = P00II3_A1TidCod[0];
               A18ForCod = P00II3_A18ForCod[0];
               n18ForCod = P00II3_n18ForCod[0];
               A25LocCod = P00II3_A25LocCod[0];
               A24CaeCod = P00II3_A24CaeCod[0];
               // Once 39999 rows are inserted, every further row inside the loop takes this branch
               // and redirects to the message page instead of inserting, so the table keeps at
               // most 39999 rows for the run.
               if ( ! ( AV21QtdTombos < 39999 ) )
               {
                  Gx_msg = "Atenção: Processamento interrompido ao alcançar 39.999 tombos. " + StringUtil.NewLine( ) + "Execute novamente com filtros mais restritivos";
                  CallWebObject("quariren049.aspx" + "?" + GXUtil.UrlEncode(StringUtil.RTrim("O")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(Gx_msg)));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  AV38TemErro = "N";
                  // TemErro is reset to "N" for each row and is set to "S" only by the class check
                  // below; a row is inserted only while it stays "N".
                  if ( ( StringUtil.StrCmp(AV38TemErro, "N") == 0 ) )
                  {
                     // The class filter runs here rather than in SQL: the filter is right-padded
                     // with % to 20 characters, so "3A" becomes "3A" followed by 18 % signs and
                     // matches any class that starts with "3A". An empty or blank filter skips the
                     // check.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28UsbTurma)) && ! ( StringUtil.Like( A1019UsbTurma , StringUtil.PadR( AV28UsbTurma , 20 , "%"), ' ') ) )
                     {
                        AV38TemErro = "S";
                     }
                  }
                  if ( ( StringUtil.StrCmp(AV38TemErro, "N") == 0 ) )
                  {
                     // Counted before the key is built, so the first accepted row gets suffix 1;
                     // at the cap the value is at most 39999, which fits in the 5-digit width used
                     // by Str below.
                     AV21QtdTombos = (int)(AV21QtdTombos+1);
                     AV20NroTomboChr = StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0);
                     // Str right-aligns the number in 9 characters and the replace turns the
                     // leading spaces into zeros, for example 1234 becomes "000001234", so numbers
                     // of different length sort correctly as text.
                     AV20NroTomboChr = StringUtil.StringReplace( AV20NroTomboChr, " ", "0");
                     GXt_char1 = AV12DatRetirChr;
                     // pgsp169 turns the withdrawal date into the text used in the keys; GXt_char1
                     // is a shared scratch variable for the out parameters, so its value is copied
                     // out right after each call.
                     new pgsp169(context ).execute(  A65EpiDatReti, out  GXt_char1) ;
                     AV12DatRetirChr = GXt_char1;
                     // TipOrdem selects which fields come first in the key; every branch ends with
                     // the row counter so two rows with the same leading fields still get distinct
                     // keys.
                     if ( ( StringUtil.StrCmp(AV24TipOrdem, "TOMBO####") == 0 ) )
                     {
                        AV41ValOrdenacao = AV20NroTomboChr + AV12DatRetirChr + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else if ( ( StringUtil.StrCmp(AV24TipOrdem, "CHAMADA##") == 0 ) )
                     {
                        GXt_char1 = AV37NroChamada;
                        // Fetches the document's call number for this row; it is only looked up
                        // when call-number ordering is chosen.
                        new retornachamadadedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
                        AV37NroChamada = GXt_char1;
                        // The call number is cut to its first 29 characters and trimmed, then a
                        // space and the counter follow, for example "CALL 12" on row 5 gives "CALL
                        // 12 5".
                        AV41ValOrdenacao = StringUtil.Trim( StringUtil.Substring( AV37NroChamada, 1, 29)) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else if ( ( StringUtil.StrCmp(AV24TipOrdem, "RETIRADA#") == 0 ) )
                     {
                        AV41ValOrdenacao = AV12DatRetirChr + AV20NroTomboChr + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else if ( ( StringUtil.StrCmp(AV24TipOrdem, "DOCUMENTO") == 0 ) )
                     {
                        // Str pads the document number to 6 characters with leading spaces, not
                        // zeros, then the zero-filled item number and the date text follow.
                        AV41ValOrdenacao = StringUtil.Str( (decimal)(A5DocNro), 6, 0) + AV20NroTomboChr + AV12DatRetirChr + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else if ( ( StringUtil.StrCmp(AV24TipOrdem, "USUARIO##") == 0 ) )
                     {
                        // Orders by the first 30 characters of the user's name column, then the
                        // counter.
                        AV41ValOrdenacao = StringUtil.Substring( A56UsbNomSemA, 1, 30) + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else if ( ( StringUtil.StrCmp(AV24TipOrdem, "TURMA-NPG") == 0 ) )
                     {
                        // The class is trimmed and padded with spaces to exactly 20 characters so
                        // that the name always starts at the same position in the key.
                        AV39UsbTurmaAux = StringUtil.PadR( StringUtil.Trim( A1019UsbTurma), 20, " ");
                        AV41ValOrdenacao = AV39UsbTurmaAux + StringUtil.Substring( A56UsbNomSemA, 1, 10) + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else if ( ( StringUtil.StrCmp(AV24TipOrdem, "TURMA-PG=") == 0 ) )
                     {
                        // Builds the same key as the TURMA-NPG branch: class padded to 20, first
                        // 10 characters of the name, then the counter.
                        AV39UsbTurmaAux = StringUtil.PadR( StringUtil.Trim( A1019UsbTurma), 20, " ");
                        AV41ValOrdenacao = AV39UsbTurmaAux + StringUtil.Substring( A56UsbNomSemA, 1, 10) + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     else
                     {
                        // Any other TipOrdem value still yields a distinct key per row, for
                        // example "XYZ" on row 3 gives "XYZ-3", so the rows stay in insertion
                        // order within the run.
                        AV41ValOrdenacao = StringUtil.Trim( AV24TipOrdem) + "-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV21QtdTombos), 5, 0));
                     }
                     A173G01TrnCod = AV40TrnCod;
                     // Keys are cut to 35 characters to fit the 35-character parameter of P00II4;
                     // when a key is longer, the counter suffix may be cut off with it.
                     A174G01CodChav = StringUtil.Substring( AV41ValOrdenacao, 1, 35);
                     // Stores the item number and the sequence number separated by a semicolon,
                     // for example item 1234 and sequence 56 give "1234;56".
                     A654G01DesCont = StringUtil.Trim( StringUtil.Str( (decimal)(A63EpiNroTomb), 9, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A61EptNroSequ), 10, 0));
                     /* Using cursor P00II4 */
                     pr_default.execute(2, new Object[] {A173G01TrnCod, A174G01CodChav, A654G01DesCont});
                     // The insert cursor is closed after each row, and the cache entries for
                     // GST018 are marked stale so later cached reads of the table see the new
                     // rows.
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("GST018") ;
                     // A status of 1 from the insert is reported through Gx_err and a GXM_noupdate
                     // message, but the loop goes on with the next row either way.
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
               pr_default.readNext(1);
            }
            // The inner cursor is closed before the outer one advances, so the next unit row
            // reopens it with fresh parameters.
            pr_default.close(1);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup runs only after both cursors are closed; it performs the single commit for all
         // inserted rows.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every GST018 insert made during the run in one step; if executePrivate throws
         // before this, nothing is committed here.
         context.CommitDataStores( "garnorex295", pr_default);
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a nested call
         // leaves them to its caller.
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
         // Creates a one-element array for every column the cursors return; pr_default writes each
         // fetched row into these arrays and executePrivate reads slot 0.
         AV9DataNula = DateTime.MinValue;
         scmdbuf = "";
         P00II2_A16UndCod = new short[1] ;
         P00II2_A988UndNomSigl = new string[] {""} ;
         A988UndNomSigl = "";
         P00II3_A52UsbCod = new string[] {""} ;
         P00II3_A17DoeNroSequ = new short[1] ;
         P00II3_A22DvoNroVolu = new int[1] ;
         P00II3_A23DvoNroTomo = new short[1] ;
         P00II3_A16UndCod = new short[1] ;
         P00II3_A61EptNroSequ = new long[1] ;
         P00II3_A63EpiNroTomb = new int[1] ;
         P00II3_A25LocCod = new short[1] ;
         P00II3_A24CaeCod = new short[1] ;
         P00II3_A1TidCod = new string[] {""} ;
         P00II3_A51TiuCod = new string[] {""} ;
         P00II3_A64EpiCodBibU = new string[] {""} ;
         P00II3_A54LtrNro = new int[1] ;
         P00II3_n54LtrNro = new bool[] {false} ;
         P00II3_A55SltNro = new short[1] ;
         P00II3_n55SltNro = new bool[] {false} ;
         P00II3_A18ForCod = new int[1] ;
         P00II3_n18ForCod = new bool[] {false} ;
         P00II3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         P00II3_A582EptCodUsua = new string[] {""} ;
         P00II3_A1131EpiTipEmpr = new string[] {""} ;
         P00II3_n1131EpiTipEmpr = new bool[] {false} ;
         P00II3_A67EpiDatDevE = new DateTime[] {DateTime.MinValue} ;
         P00II3_A1019UsbTurma = new string[] {""} ;
         P00II3_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         P00II3_A5DocNro = new int[1] ;
         P00II3_A56UsbNomSemA = new string[] {""} ;
         P00II3_A66EpiIndDevo = new string[] {""} ;
         A52UsbCod = "";
         A1TidCod = "";
         A51TiuCod = "";
         A64EpiCodBibU = "";
         A579EpiDatDevP = DateTime.MinValue;
         A582EptCodUsua = "";
         A1131EpiTipEmpr = "";
         A67EpiDatDevE = DateTime.MinValue;
         A1019UsbTurma = "";
         A65EpiDatReti = DateTime.MinValue;
         A56UsbNomSemA = "";
         A66EpiIndDevo = "";
         Gx_msg = "";
         AV38TemErro = "";
         AV20NroTomboChr = "";
         AV12DatRetirChr = "";
         AV41ValOrdenacao = "";
         AV37NroChamada = "";
         GXt_char1 = "";
         AV39UsbTurmaAux = "";
         A173G01TrnCod = "";
         A174G01CodChav = "";
         A654G01DesCont = "";
         Gx_emsg = "";
         // The groups of buffers follow cursor order 0, 1, 2 from garnorex295__default, and within
         // a group they follow the SELECT column order, with each null flag placed right after its
         // nullable column; the insert cursor returns no columns, so its group is empty.
         pr_default = new DataStoreProvider(context, new garnorex295__default(),
            new Object[][] {
                new Object[] {
               P00II2_A16UndCod, P00II2_A988UndNomSigl
               }
               , new Object[] {
               P00II3_A52UsbCod, P00II3_A17DoeNroSequ, P00II3_A22DvoNroVolu, P00II3_A23DvoNroTomo, P00II3_A16UndCod, P00II3_A61EptNroSequ, P00II3_A63EpiNroTomb, P00II3_A25LocCod, P00II3_A24CaeCod, P00II3_A1TidCod,
               P00II3_A51TiuCod, P00II3_A64EpiCodBibU, P00II3_A54LtrNro, P00II3_n54LtrNro, P00II3_A55SltNro, P00II3_n55SltNro, P00II3_A18ForCod, P00II3_n18ForCod, P00II3_A579EpiDatDevP, P00II3_A582EptCodUsua,
               P00II3_A1131EpiTipEmpr, P00II3_n1131EpiTipEmpr, P00II3_A67EpiDatDevE, P00II3_A1019UsbTurma, P00II3_A65EpiDatReti, P00II3_A5DocNro, P00II3_A56UsbNomSemA, P00II3_A66EpiIndDevo
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left on the shared context before the run begins.
         context.Gx_err = 0;
      }

      private DateTime AV9DataNula ;
      private DateTime AV15EmpDatIni ;
      private DateTime AV14EmpDatFim ;
      private DateTime AV11DatDevPrevIni ;
      private DateTime AV10DatDevPrevFim ;
      private DateTime A579EpiDatDevP ;
      private DateTime A67EpiDatDevE ;
      private DateTime A65EpiDatReti ;
      private bool n54LtrNro ;
      private bool n55SltNro ;
      private bool n18ForCod ;
      private bool n1131EpiTipEmpr ;
      private string scmdbuf ;
      private string Gx_msg ;
      /// <summary>
      /// "N" means the current row passes the in-memory filters, "S" means it is skipped.
      /// </summary>
      private string AV38TemErro ;
      private string AV20NroTomboChr ;
      private string AV12DatRetirChr ;
      /// <summary>
      /// Full sort key for the current row before it is cut to 35 characters.
      /// </summary>
      private string AV41ValOrdenacao ;
      private string AV37NroChamada ;
      private string GXt_char1 ;
      private string AV39UsbTurmaAux ;
      private string Gx_emsg ;
      private short AV26UndCod ;
      private short AV18LocCodSele ;
      private short AV8CaeCod ;
      private short AV36SltNro ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A25LocCod ;
      private short A24CaeCod ;
      private short A55SltNro ;
      private int AV19NroTombo ;
      private int AV13DocNroSele ;
      private int AV35LtrNro ;
      private int AV42ParmCodFornecedor ;
      /// <summary>
      /// Number of rows inserted so far in this run; it is never reset between unit rows.
      /// </summary>
      private int AV21QtdTombos ;
      private int A22DvoNroVolu ;
      private int A63EpiNroTomb ;
      private int A54LtrNro ;
      private int A18ForCod ;
      private int A5DocNro ;
      private int GX_INS89 ;
      private long A61EptNroSequ ;
      private string AV40TrnCod ;
      private string AV27UsbCodSele ;
      private string AV22TidCodSele ;
      private string AV28UsbTurma ;
      private string AV25TiuCod ;
      private string AV29UsuCodRetirada ;
      private string AV23TipMovimento ;
      private string AV24TipOrdem ;
      private string A988UndNomSigl ;
      private string A52UsbCod ;
      private string A1TidCod ;
      private string A51TiuCod ;
      private string A64EpiCodBibU ;
      private string A582EptCodUsua ;
      private string A1131EpiTipEmpr ;
      private string A1019UsbTurma ;
      private string A56UsbNomSemA ;
      private string A66EpiIndDevo ;
      private string A173G01TrnCod ;
      private string A174G01CodChav ;
      private string A654G01DesCont ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors of garnorex295__default by index: 0 reads the unit, 1 reads the loan
      /// items, 2 inserts into GST018.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P00II2_A16UndCod ;
      private string[] P00II2_A988UndNomSigl ;
      private string[] P00II3_A52UsbCod ;
      private short[] P00II3_A17DoeNroSequ ;
      private int[] P00II3_A22DvoNroVolu ;
      private short[] P00II3_A23DvoNroTomo ;
      private short[] P00II3_A16UndCod ;
      private long[] P00II3_A61EptNroSequ ;
      private int[] P00II3_A63EpiNroTomb ;
      private short[] P00II3_A25LocCod ;
      private short[] P00II3_A24CaeCod ;
      private string[] P00II3_A1TidCod ;
      private string[] P00II3_A51TiuCod ;
      private string[] P00II3_A64EpiCodBibU ;
      private int[] P00II3_A54LtrNro ;
      private bool[] P00II3_n54LtrNro ;
      private short[] P00II3_A55SltNro ;
      private bool[] P00II3_n55SltNro ;
      private int[] P00II3_A18ForCod ;
      private bool[] P00II3_n18ForCod ;
      private DateTime[] P00II3_A579EpiDatDevP ;
      private string[] P00II3_A582EptCodUsua ;
      private string[] P00II3_A1131EpiTipEmpr ;
      private bool[] P00II3_n1131EpiTipEmpr ;
      private DateTime[] P00II3_A67EpiDatDevE ;
      private string[] P00II3_A1019UsbTurma ;
      private DateTime[] P00II3_A65EpiDatReti ;
      private int[] P00II3_A5DocNro ;
      private string[] P00II3_A56UsbNomSemA ;
      private string[] P00II3_A66EpiIndDevo ;
   }

   /// <summary>
   /// Cursor definitions for garnorex295. The order of def must match the indexes used in
   /// pr_default.execute.
   /// </summary>
   public class garnorex295__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position in this array is the cursor index used with pr_default, so the two ForEach
      /// cursors and the update cursor must stay in this order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Static so the definitions are built once and shared by all instances of the helper.
   /// </summary>
   private static CursorDef[] def;
       private void cursorDefinitions( )
       {
          // Built lazily on the first getCursors call; later calls reuse the same array.
          if ( def == null )
          {
             Object[] prmP00II2;
             prmP00II2 = new Object[] {
             new ParDef("AV26UndCod",GXType.Int16,4,0)
             };
             Object[] prmP00II3;
             // Several filters appear twice in the SQL (as column value and as the value that
             // turns the filter off), yet each is declared once here under its own name.
             prmP00II3 = new Object[] {
             new ParDef("AV26UndCod",GXType.Int16,4,0) ,
             new ParDef("AV18LocCodSele",GXType.Int16,4,0) ,
             new ParDef("AV8CaeCod",GXType.Int16,4,0) ,
             new ParDef("AV22TidCodSele",GXType.NChar,4,0) ,
             new ParDef("AV13DocNroSele",GXType.Int32,20,0) ,
             new ParDef("AV25TiuCod",GXType.NChar,5,0) ,
             new ParDef("AV27UsbCodSele",GXType.NChar,20,0) ,
             new ParDef("AV35LtrNro",GXType.Int32,10,0) ,
             new ParDef("AV36SltNro",GXType.Int16,4,0) ,
             new ParDef("AV42ParmCodFornecedor",GXType.Int32,10,0) ,
             new ParDef("AV15EmpDatIni",GXType.Date,8,0) ,
             new ParDef("AV14EmpDatFim",GXType.Date,8,0) ,
             new ParDef("AV11DatDevPrevIni",GXType.Date,8,0) ,
             new ParDef("AV10DatDevPrevFim",GXType.Date,8,0) ,
             new ParDef("AV19NroTombo",GXType.Int32,20,0) ,
             new ParDef("AV29UsuCodRetirada",GXType.NChar,20,0) ,
             new ParDef("AV23TipMovimento",GXType.NChar,1,0)
             };
             Object[] prmP00II4;
             // Lengths 35, 35 and 50 bound the values the procedure sends; the key is cut to 35
             // before it reaches this cursor.
             prmP00II4 = new Object[] {
             new ParDef("G01TrnCod",GXType.NVarChar,35,0) ,
             new ParDef("G01CodChav",GXType.NVarChar,35,0) ,
             new ParDef("G01DesCont",GXType.NVarChar,50,0)
             };
             // In P00II3 a zero or empty parameter turns off its filter; COALESCE makes a null
             // SltNro count as 0. EpiTipEmpr must be 1 when TipMovimento is empty or "E" and 0 for
             // any other value. P00II4 always stores an empty CodUsu.
             def= new CursorDef[] {
                 new CursorDef("P00II2", "SELECT UndCod, UndNomSigl FROM UND WHERE UndCod = :AV26UndCod ORDER BY UndCod ASC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00II2,0, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("P00II3", "SELECT T1.UsbCod, T2.DoeNroSequ, T2.DvoNroVolu, T2.DvoNroTomo, T1.UndCod, T1.EptNroSequ, T1.EpiNroTomb, T1.LocCod, T1.CaeCod, T1.TidCod, T1.TiuCod, T1.EpiCodBibU, T1.LtrNro, T1.SltNro, T5.ForCod, T5.EpiDatDevP, T5.EptCodUsua, T5.EpiTipEmpr, T5.EpiDatDevE, T1.UsbTurma, T5.EpiDatReti, T2.DocNro, T3.UsbNomSemA, T5.EpiIndDevo FROM EXTEPI T3 WITH (NOLOCK) INNER JOIN (EXTDVO T2 WITH (NOLOCK) INNER JOIN ((EXTEPT T1 WITH (NOLOCK) INNER JOIN EXTEXP T5 WITH (NOLOCK) ON T5.UndCod = T1.UndCod AND T5.EptNroSequ = T1.EptNroSequ) INNER JOIN EXTTIT T4 WITH (NOLOCK) ON T4.TidCod = T1.TidCod) ON T2.DvoNroSequ = T1.DvoNroSequ) ON T3.UsbCod = T1.UsbCod WHERE (T1.UndCod = :AV26UndCod) AND (T1.LocCod = :AV18LocCodSele or :AV18LocCodSele = 0) AND (T1.CaeCod = :AV8CaeCod or :AV8CaeCod = 0) AND (T1.TidCod = ( :AV22TidCodSele) or ( :AV22TidCodSele) = '') AND (T2.DocNro = :AV13DocNroSele or :AV13DocNroSele = 0) AND (T1.TiuCod = ( :AV25TiuCod) or ( :AV25TiuCod) = '') AND (T1.UsbCod = ( :AV27UsbCodSele) or ( :AV27UsbCodSele) = '') AND (T1.LtrNro = :AV35LtrNro or :AV35LtrNro = 0) AND (COALESCE( T1.SltNro, 0) = :AV36SltNro or :AV36SltNro = 0) AND (T5.ForCod = :AV42ParmCodFornecedor or :AV42ParmCodFornecedor = 0) AND (T1.EpiDatReti >= :AV15EmpDatIni and T1.EpiDatReti <= :AV14EmpDatFim) AND (T5.EpiDatDevP >= :AV11DatDevPrevIni and T5.EpiDatDevP <= :AV10DatDevPrevFim) AND (T1.EpiNroTomb = :AV19NroTombo or :AV19NroTombo = 0) AND (T5.EptCodUsua = ( :AV29UsuCodRetirada) or ( :AV29UsuCodRetirada) = '') AND (T5.EpiTipEmpr = Convert(int, (convert(bit,( :AV23TipMovimento) = '' or ( :AV23TipMovimento) = 'E')))) ORDER BY T1.UndCod, T2.DoeNroSequ, T2.DvoNroVolu, T2.DvoNroTomo, T1.EptNroSequ ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00II3,0, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("P00II4", "INSERT INTO GST018(TrnCod, CodChav, CodUsu, DesCont) VALUES(:G01TrnCod, :G01CodChav, '', :G01DesCont)", GxErrorMask.GX_NOMASK, prmP00II4)
             };
          }
       }
    }
 }
