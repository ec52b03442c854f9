using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex278 : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public garnorex278( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for use inside a caller's context; IsMain is false, so cleanup leaves the
      /// shared connections open.
      /// </summary>
      public garnorex278( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the selection on the calling thread. All parameters are passed by reference: inputs
      /// are copied into fields and copied back afterwards, and the count and the six arrays carry
      /// the results out.
      /// </summary>
      public void execute( ref DateTime aP0_DatAquisIni ,
                           ref DateTime aP1_DatAquisFim ,
                           ref int aP2_DocNroIni ,
                           ref int aP3_DocNroFim ,
                           ref short aP4_UndCod ,
                           ref int aP5_NroTomIni ,
                           ref int aP6_NroTomFim ,
                           ref string aP7_CodAssuIni ,
                           ref string aP8_CodAssuFim ,
                           ref string aP9_CodAutoIni ,
                           ref string aP10_CodAutoFim ,
                           ref string aP11_TidCod ,
                           ref string aP12_IndNovoReg ,
                           ref string aP13_Baixados ,
                           ref string aP14_IndOrdemSaida ,
                           ref short aP15_IndEstilo ,
                           ref int aP16_QtdTombos ,
                           ref int[] aP17_VetDocNro ,
                           ref short[] aP18_VetUndCod ,
                           ref short[] aP19_VetDoeNroSequencia ,
                           ref int[] aP20_VetNroItem ,
                           ref short[] aP21_VetNroDuplicata ,
                           ref string[] aP22_VetValOrdem )
      {
         this.AV8DatAqui = aP0_DatAquisIni;
         this.AV9DatAqui = aP1_DatAquisFim;
         this.AV10DocNro = aP2_DocNroIni;
         this.AV11DocNro = aP3_DocNroFim;
         this.AV165UndCo = aP4_UndCod;
         this.AV159NroTo = aP5_NroTomIni;
         this.AV160NroTo = aP6_NroTomFim;
         this.AV68CodAss = aP7_CodAssuIni;
         this.AV69CodAss = aP8_CodAssuFim;
         this.AV153CodAu = aP9_CodAutoIni;
         this.AV152CodAu = aP10_CodAutoFim;
         this.AV158TidCo = aP11_TidCod;
         this.AV157IndNo = aP12_IndNovoReg;
         this.AV131Baixa = aP13_Baixados;
         this.AV166IndOr = aP14_IndOrdemSaida;
         this.AV156IndEs = aP15_IndEstilo;
         this.AV154QtdTo = aP16_QtdTombos;
         this.AV161VetDo = aP17_VetDocNro;
         this.AV164VetUn = aP18_VetUndCod;
         this.AV162VetDo = aP19_VetDoeNroSequencia;
         this.AV163VetNr = aP20_VetNroItem;
         this.AV168VetNr = aP21_VetNroDuplicata;
         this.AV167VetVa = aP22_VetValOrdem;
         initialize();
         executePrivate();
         aP0_DatAquisIni=this.AV8DatAqui;
         aP1_DatAquisFim=this.AV9DatAqui;
         aP2_DocNroIni=this.AV10DocNro;
         aP3_DocNroFim=this.AV11DocNro;
         aP4_UndCod=this.AV165UndCo;
         aP5_NroTomIni=this.AV159NroTo;
         aP6_NroTomFim=this.AV160NroTo;
         aP7_CodAssuIni=this.AV68CodAss;
         aP8_CodAssuFim=this.AV69CodAss;
         aP9_CodAutoIni=this.AV153CodAu;
         aP10_CodAutoFim=this.AV152CodAu;
         aP11_TidCod=this.AV158TidCo;
         aP12_IndNovoReg=this.AV157IndNo;
         aP13_Baixados=this.AV131Baixa;
         aP14_IndOrdemSaida=this.AV166IndOr;
         aP15_IndEstilo=this.AV156IndEs;
         aP16_QtdTombos=this.AV154QtdTo;
         aP17_VetDocNro=this.AV161VetDo;
         aP18_VetUndCod=this.AV164VetUn;
         aP19_VetDoeNroSequencia=this.AV162VetDo;
         aP20_VetNroItem=this.AV163VetNr;
         aP21_VetNroDuplicata=this.AV168VetNr;
         aP22_VetValOrdem=this.AV167VetVa;
      }

      public void executeSubmit( ref DateTime aP0_DatAquisIni ,
                                 ref DateTime aP1_DatAquisFim ,
                                 ref int aP2_DocNroIni ,
                                 ref int aP3_DocNroFim ,
                                 ref short aP4_UndCod ,
                                 ref int aP5_NroTomIni ,
                                 ref int aP6_NroTomFim ,
                                 ref string aP7_CodAssuIni ,
                                 ref string aP8_CodAssuFim ,
                                 ref string aP9_CodAutoIni ,
                                 ref string aP10_CodAutoFim ,
                                 ref string aP11_TidCod ,
                                 ref string aP12_IndNovoReg ,
                                 ref string aP13_Baixados ,
                                 ref string aP14_IndOrdemSaida ,
                                 ref short aP15_IndEstilo ,
                                 ref int aP16_QtdTombos ,
                                 ref int[] aP17_VetDocNro ,
                                 ref short[] aP18_VetUndCod ,
                                 ref short[] aP19_VetDoeNroSequencia ,
                                 ref int[] aP20_VetNroItem ,
                                 ref short[] aP21_VetNroDuplicata ,
                                 ref string[] aP22_VetValOrdem )
      {
         garnorex278 objpabp278;
         objpabp278 = new garnorex278();
         objpabp278.AV8DatAqui = aP0_DatAquisIni;
         objpabp278.AV9DatAqui = aP1_DatAquisFim;
         objpabp278.AV10DocNro = aP2_DocNroIni;
         objpabp278.AV11DocNro = aP3_DocNroFim;
         objpabp278.AV165UndCo = aP4_UndCod;
         objpabp278.AV159NroTo = aP5_NroTomIni;
         objpabp278.AV160NroTo = aP6_NroTomFim;
         objpabp278.AV68CodAss = aP7_CodAssuIni;
         objpabp278.AV69CodAss = aP8_CodAssuFim;
         objpabp278.AV153CodAu = aP9_CodAutoIni;
         objpabp278.AV152CodAu = aP10_CodAutoFim;
         objpabp278.AV158TidCo = aP11_TidCod;
         objpabp278.AV157IndNo = aP12_IndNovoReg;
         objpabp278.AV131Baixa = aP13_Baixados;
         objpabp278.AV166IndOr = aP14_IndOrdemSaida;
         objpabp278.AV156IndEs = aP15_IndEstilo;
         objpabp278.AV154QtdTo = aP16_QtdTombos;
         objpabp278.AV161VetDo = aP17_VetDocNro;
         objpabp278.AV164VetUn = aP18_VetUndCod;
         objpabp278.AV162VetDo = aP19_VetDoeNroSequencia;
         objpabp278.AV163VetNr = aP20_VetNroItem;
         objpabp278.AV168VetNr = aP21_VetNroDuplicata;
         objpabp278.AV167VetVa = aP22_VetValOrdem;
         objpabp278.initialize();
         // The copy runs on a thread-pool thread, so the ref parameters are filled right away from
         // the copy's fields, before its run has finished, and the output arrays are still
         // being written after this method returns.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpabp278.executePrivateCatch ));
         aP0_DatAquisIni=objpabp278.AV8DatAqui;
         aP1_DatAquisFim=objpabp278.AV9DatAqui;
         aP2_DocNroIni=objpabp278.AV10DocNro;
         aP3_DocNroFim=objpabp278.AV11DocNro;
         aP4_UndCod=objpabp278.AV165UndCo;
         aP5_NroTomIni=objpabp278.AV159NroTo;
         aP6_NroTomFim=objpabp278.AV160NroTo;
         aP7_CodAssuIni=objpabp278.AV68CodAss;
         aP8_CodAssuFim=objpabp278.AV69CodAss;
         aP9_CodAutoIni=objpabp278.AV153CodAu;
         aP10_CodAutoFim=objpabp278.AV152CodAu;
         aP11_TidCod=objpabp278.AV158TidCo;
         aP12_IndNovoReg=objpabp278.AV157IndNo;
         aP13_Baixados=objpabp278.AV131Baixa;
         aP14_IndOrdemSaida=objpabp278.AV166IndOr;
         aP15_IndEstilo=objpabp278.AV156IndEs;
         aP16_QtdTombos=objpabp278.AV154QtdTo;
         aP17_VetDocNro=objpabp278.AV161VetDo;
         aP18_VetUndCod=objpabp278.AV164VetUn;
         aP19_VetDoeNroSequencia=objpabp278.AV162VetDo;
         aP20_VetNroItem=objpabp278.AV163VetNr;
         aP21_VetNroDuplicata=objpabp278.AV168VetNr;
         aP22_VetValOrdem=objpabp278.AV167VetVa;
      }

      /// <summary>
      /// Entry point for the queued background run; it logs any failure under the "Multiacervo"
      /// source before letting it continue.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            this.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The output count and all numeric output arrays are reset before the query, so a caller
         // reusing arrays from an earlier run never sees stale entries beyond the new count. The
         // order-key array is not cleared here; its entries are overwritten only up to the new
         // count.
         AV132DataN = DateTime.MinValue;
         AV154QtdTo = 0;
         GX_I = 1;
         // Each clearing loop writes indexes 0 to 998, so every caller-supplied array must have at
         // least 999 elements or an index exception is thrown.
         while ( GX_I <= 999 )
         {
            AV161VetDo[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV164VetUn[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV162VetDo[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV163VetNr[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV168VetNr[GX_I-1] = 0;
            GX_I = (int)(GX_I+1);
         }
         /* Using cursor P006T2 */
         pr_default.execute(0, new Object[] {AV8DatAqui, AV10DocNro, AV131Baixa, AV132DataN, AV11DocNro, AV68CodAss, AV69CodAss, AV153CodAu, AV152CodAu, AV158TidCo, AV159NroTo, AV160NroTo, AV157IndNo, AV156IndEs, AV165UndCo, AV9DatAqui});
         // Status 101 from the data store marks the end of the result set; every other status is
         // treated as a row to read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each column is copied from the one-element cursor buffer that getResults fills on
            // every fetch; the n-prefixed flags record whether that column was null.
            A344DvoDat = P006T2_A344DvoDat[0];
            n344DvoDat = P006T2_n344DvoDat[0];
            A20TidCod = P006T2_A20TidCod[0];
            n20TidCod = P006T2_n20TidCod[0];
            A337DoeCam = P006T2_A337DoeCam[0];
            n337DoeCam = P006T2_n337DoeCam[0];
            A9TidValCo = P006T2_A9TidValCo[0];
            n9TidValCo = P006T2_n9TidValCo[0];
            A341DvoNro = P006T2_A341DvoNro[0];
            n341DvoNro = P006T2_n341DvoNro[0];
            A74DocCodA = P006T2_A74DocCodA[0];
            n74DocCodA = P006T2_n74DocCodA[0];
            A73DocCodA = P006T2_A73DocCodA[0];
            n73DocCodA = P006T2_n73DocCodA[0];
            A182DvoNro = P006T2_A182DvoNro[0];
            A111DvoNro = P006T2_A111DvoNro[0];
            A110DoeNro = P006T2_A110DoeNro[0];
            A109UndCod = P006T2_A109UndCod[0];
            A68DocNro = P006T2_A68DocNro[0];
            A347DvoDat = P006T2_A347DvoDat[0];
            n347DvoDat = P006T2_n347DvoDat[0];
            A20TidCod = P006T2_A20TidCod[0];
            n20TidCod = P006T2_n20TidCod[0];
            A74DocCodA = P006T2_A74DocCodA[0];
            n74DocCodA = P006T2_n74DocCodA[0];
            A73DocCodA = P006T2_A73DocCodA[0];
            n73DocCodA = P006T2_n73DocCodA[0];
            A9TidValCo = P006T2_A9TidValCo[0];
            n9TidValCo = P006T2_n9TidValCo[0];
            A337DoeCam = P006T2_A337DoeCam[0];
            n337DoeCam = P006T2_n337DoeCam[0];
            // The limit test runs before the count is incremented, so exactly 999 rows are stored
            // and the warning fires only when a 1000th row arrives; rows already stored stay in
            // the output arrays and the count stays at 999.
            if ( AV154QtdTo >= 999 )
            {
               Gx_msg = "Atenção: Processamento interrompido ao alcançar 999 tombos. " + StringUtil.NewLine( ) + "Execute novamente para selecionar os demais tombos";
               GX_msglist.addItem(Gx_msg);
               // This early exit closes the cursor and runs cleanup itself because it returns
               // without reaching the normal close at the end of the loop.
               pr_default.close(0);
               cleanup();
               return  ;
            }
            AV154QtdTo = (int)(AV154QtdTo+1);
            // Slot AV154QtdTo-1 is the zero-based position of the row just counted, so all six
            // output arrays stay aligned by index and must each hold at least 999 elements.
            AV161VetDo[AV154QtdTo-1] = A68DocNro;
            AV164VetUn[AV154QtdTo-1] = A109UndCod;
            AV162VetDo[AV154QtdTo-1] = A110DoeNro;
            AV163VetNr[AV154QtdTo-1] = A111DvoNro;
            AV168VetNr[AV154QtdTo-1] = A182DvoNro;
            // The key starts empty so that an order code other than the four handled here leaves
            // an empty string instead of the key of a previous run.
            AV167VetVa[AV154QtdTo-1] = "";
            // Both sides are right-trimmed before comparing, so an order code padded with trailing
            // spaces still matches, while any difference in case or leading spaces falls through
            // every branch.
            if ( StringUtil.StrCmp(AV166IndOr.TrimEnd( ), "DATAR".TrimEnd( )) == 0 )
            {
               // Sort key for "DATAR": 4-digit year, 2-digit month and day, then document (6),
               // sequence (4) and item (6), each right-aligned in a space-padded field. For
               // example, a date in year 2021, month 3, day 7 with document 42, sequence 1 and
               // item 15 gives "2021 3 7    42   1    15"; padding to fixed widths keeps string
               // order equal to numeric order.
               AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(DateTimeUtil.Year( A347DvoDat)), 4, 0) + StringUtil.Str( (decimal)(DateTimeUtil.Month( A347DvoDat)), 2, 0) + StringUtil.Str( (decimal)(DateTimeUtil.Day( A347DvoDat)), 2, 0) + StringUtil.Str( (decimal)(A68DocNro), 6, 0) + StringUtil.Str( (decimal)(A110DoeNro), 4, 0) + StringUtil.Str( (decimal)(A111DvoNro), 6, 0);
            }
            else
            {
               if ( StringUtil.StrCmp(AV166IndOr.TrimEnd( ), "DOCTO".TrimEnd( )) == 0 )
               {
                  AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(A68DocNro), 6, 0) + StringUtil.Str( (decimal)(A110DoeNro), 4, 0) + StringUtil.Str( (decimal)(A111DvoNro), 6, 0);
               }
               else
               {
                  if ( StringUtil.StrCmp(AV166IndOr.TrimEnd( ), "TOMBO".TrimEnd( )) == 0 )
                  {
                     // "TOMBO" sorts by item number alone in a 6-wide padded field; values longer
                     // than 6 digits would not keep numeric order.
                     AV167VetVa[AV154QtdTo-1] = StringUtil.Str( (decimal)(A341DvoNro), 6, 0);
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV166IndOr.TrimEnd( ), "CLASS".TrimEnd( )) == 0 )
                     {
                        // "CLASS" joins the two document codes without padding, so ordering by
                        // this key depends on their stored widths.
                        AV167VetVa[AV154QtdTo-1] = A73DocCodA + A74DocCodA;
                     }
                  }
               }
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Always runs at the end of a run, on both the normal path and the limit path, and ends the
      /// procedure through exitApplication.
      /// </summary>
      protected void cleanup( )
      {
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

      /// <summary>
      /// Allocates the one-element fetch buffers and registers them in the same order as getResults
      /// fills buf[0] to buf[20]; changing either order mixes up the columns.
      /// </summary>
      public override void initialize( )
      {
         AV132DataN = DateTime.MinValue;
         GX_I = 0;
         scmdbuf = "";
         P006T2_A344DvoDat = new DateTime[] {DateTime.MinValue} ;
         P006T2_n344DvoDat = new bool[] {false} ;
         P006T2_A20TidCod = new string[] {""} ;
         P006T2_n20TidCod = new bool[] {false} ;
         P006T2_A337DoeCam = new string[] {""} ;
         P006T2_n337DoeCam = new bool[] {false} ;
         P006T2_A9TidValCo = new string[] {""} ;
         P006T2_n9TidValCo = new bool[] {false} ;
         P006T2_A341DvoNro = new int[1] ;
         P006T2_n341DvoNro = new bool[] {false} ;
         P006T2_A74DocCodA = new string[] {""} ;
         P006T2_n74DocCodA = new bool[] {false} ;
         P006T2_A73DocCodA = new string[] {""} ;
         P006T2_n73DocCodA = new bool[] {false} ;
         P006T2_A182DvoNro = new short[1] ;
         P006T2_A111DvoNro = new int[1] ;
         P006T2_A110DoeNro = new short[1] ;
         P006T2_A109UndCod = new short[1] ;
         P006T2_A68DocNro = new int[1] ;
         P006T2_A347DvoDat = new DateTime[] {DateTime.MinValue} ;
         P006T2_n347DvoDat = new bool[] {false} ;
         A344DvoDat = DateTime.MinValue;
         n344DvoDat = false;
         A20TidCod = "";
         n20TidCod = false;
         A337DoeCam = "";
         n337DoeCam = false;
         A9TidValCo = "";
         n9TidValCo = false;
         A341DvoNro = 0;
         n341DvoNro = false;
         A74DocCodA = "";
         n74DocCodA = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A182DvoNro = 0;
         A111DvoNro = 0;
         A110DoeNro = 0;
         A109UndCod = 0;
         A68DocNro = 0;
         A347DvoDat = DateTime.MinValue;
         n347DvoDat = false;
         Gx_msg = "";
         pr_default = new DataStoreProvider(context, new garnorex278__default(),
            new Object[][] {
                new Object[] {
               P006T2_A344DvoDat, P006T2_n344DvoDat, P006T2_A20TidCod, P006T2_n20TidCod, P006T2_A337DoeCam, P006T2_n337DoeCam, P006T2_A9TidValCo, P006T2_n9TidValCo, P006T2_A341DvoNro, P006T2_n341DvoNro,
               P006T2_A74DocCodA, P006T2_n74DocCodA, P006T2_A73DocCodA, P006T2_n73DocCodA, P006T2_A182DvoNro, P006T2_A111DvoNro, P006T2_A110DoeNro, P006T2_A109UndCod, P006T2_A68DocNro, P006T2_A347DvoDat,
               P006T2_n347DvoDat
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_I ;
      private int A341DvoNro ;
      private int A111DvoNro ;
      private int A68DocNro ;
      private string scmdbuf ;
      private string A20TidCod ;
      private string A337DoeCam ;
      private string A9TidValCo ;
      private string A74DocCodA ;
      private string A73DocCodA ;
      private string Gx_msg ;
      private DateTime AV8DatAqui ;
      private DateTime AV9DatAqui ;
      private DateTime AV132DataN ;
      private DateTime A344DvoDat ;
      private DateTime A347DvoDat ;
      private bool n344DvoDat ;
      private bool n20TidCod ;
      private bool n337DoeCam ;
      private bool n9TidValCo ;
      private bool n341DvoNro ;
      private bool n74DocCodA ;
      private bool n73DocCodA ;
      private bool n347DvoDat ;
      private string AV68CodAss ;
      private string AV69CodAss ;
      private string AV153CodAu ;
      private string AV152CodAu ;
      private string AV158TidCo ;
      private string AV157IndNo ;
      private string AV131Baixa ;
      private string AV166IndOr ;
      private short AV165UndCo ;
      private short AV156IndEs ;
      private int AV10DocNro ;
      private int AV11DocNro ;
      private int AV159NroTo ;
      private int AV160NroTo ;
      private int AV154QtdTo ;
      private short A182DvoNro ;
      private short A110DoeNro ;
      private short A109UndCod ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private DateTime aP0_DatAquisIni ;
      private DateTime aP1_DatAquisFim ;
      private int aP2_DocNroIni ;
      private int aP3_DocNroFim ;
      private short aP4_UndCod ;
      private int aP5_NroTomIni ;
      private int aP6_NroTomFim ;
      private string aP7_CodAssuIni ;
      private string aP8_CodAssuFim ;
      private string aP9_CodAutoIni ;
      private string aP10_CodAutoFim ;
      private string aP11_TidCod ;
      private string aP12_IndNovoReg ;
      private string aP13_Baixados ;
      private string aP14_IndOrdemSaida ;
      private short aP15_IndEstilo ;
      private int aP16_QtdTombos ;
      private int[] aP17_VetDocNro ;
      private short[] aP18_VetUndCod ;
      private short[] aP19_VetDoeNroSequencia ;
      private int[] aP20_VetNroItem ;
      private short[] aP21_VetNroDuplicata ;
      private string[] aP22_VetValOrdem ;
      private int[] AV161VetDo ;
      private int[] AV163VetNr ;
      private short[] AV164VetUn ;
      private short[] AV162VetDo ;
      private short[] AV168VetNr ;
      private string[] AV167VetVa ;
      private IDataReader P006T2;
      private IDataStoreProvider pr_default;
      private DateTime[] P006T2_A344DvoDat ;
      private bool[] P006T2_n344DvoDat ;
      private string[] P006T2_A20TidCod ;
      private bool[] P006T2_n20TidCod ;
      private string[] P006T2_A337DoeCam ;
      private bool[] P006T2_n337DoeCam ;
      private string[] P006T2_A9TidValCo ;
      private bool[] P006T2_n9TidValCo ;
      private int[] P006T2_A341DvoNro ;
      private bool[] P006T2_n341DvoNro ;
      private string[] P006T2_A74DocCodA ;
      private bool[] P006T2_n74DocCodA ;
      private string[] P006T2_A73DocCodA ;
      private bool[] P006T2_n73DocCodA ;
      private short[] P006T2_A182DvoNro ;
      private int[] P006T2_A111DvoNro ;
      private short[] P006T2_A110DoeNro ;
      private short[] P006T2_A109UndCod ;
      private int[] P006T2_A68DocNro ;
      private DateTime[] P006T2_A347DvoDat ;
      private bool[] P006T2_n347DvoDat ;
   }

   // built from app/GeneXus/Programs/garnorex278__default.pgsp018.cs
#if false
   public class garnorex278__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // One forward-only cursor at index 0, which matches the index used by every pr_default
         // call.
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def ;

    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             // Column positions follow the SELECT list from 1 to 13, and each wasNull call refers
             // to the column read just before it, so a column and its null flag must stay next to
             // each other.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getString(3, 100);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((int[]) buf[8])[0] = rslt.getInt(5);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((string[]) buf[10])[0] = rslt.getString(6, 4);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((string[]) buf[12])[0] = rslt.getString(7, 9);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((short[]) buf[14])[0] = rslt.getShort(8);
                ((int[]) buf[15])[0] = rslt.getInt(9);
                ((short[]) buf[16])[0] = rslt.getShort(10);
                ((short[]) buf[17])[0] = rslt.getShort(11);
                ((int[]) buf[18])[0] = rslt.getInt(12);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(13);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                return;
       }
    }

    protected void cursorDefinitions( )
    {
       CursorDef def2 ;
       // Parameters bind by position in the order of the array passed to execute, so that array
       // and the placeholders in this text must change together. FAST 100 asks the server to
       // return the first rows quickly.
       def2 = new CursorDef("P006T2", "SELECT T1.[DvoDat], T1.[TidCod], T1.[DoeCam], T2.[TidValCo], T1.[DvoNro], T3.[DocCodA1], T4.[DocCodA1], T1.[DvoNro], T1.[DvoNro1], T1.[DoeNro], T1.[UndCod], T1.[DocNro], T1.[DvoDat] FROM ((([Devolucao] T1 INNER JOIN [TipoDevolucao] T2 ON T2.[TidCod] = T1.[TidCod]) INNER JOIN [AcervoDocumental] T3 ON T3.[DocNro] = T1.[DocNro]) INNER JOIN [AcervoDocumental] T4 ON T4.[DocNro] = T1.[DocNro1]) WHERE (T1.[DvoDat] >= ?) AND (T1.[DocNro] >= ?) AND (('SIM' = ('%' + '{0}') OR T1.[DvoSit] = 'BAIXADO' OR T1.[DvoSit] = 'CÓPIA')) AND (T1.[DvoDat] <= ?) AND (T1.[UndCod] = 4) AND (T1.[DocNro] <= ?) AND (T3.[DocCodA1] >= ?) AND (T3.[DocCodA1] <= ?) AND (T4.[DocCodA1] >= ?) AND (T4.[DocCodA1] <= ?) AND (['-Todos-' = ('-' + '-Todos-') OR '-Todos-' = '-' + @AV158TidC2 OR (@AV158TidC2 <> '-Todos-' AND T1.[TidCod] = @AV158TidC3)]) AND (?>=0 or T1.[DvoNro] >= ?) AND (?>=999 or T1.[DvoNro] <= ?) AND (('SIM' = ('N' + '%') OR T1.[Norma] = '') AND (0 = 0 or T1.[DvoDat] >= ?)) AND ([DocTipoNr] = 1) AND (('NÃO' = '%' + '{0}') OR T1.[RqsNro] = 0)  AND (T1.[UndCod] >= ?) AND (T1.[DvoDat] <= ?) ORDER BY T1.[DvoNro], T1.[DocNro], T1.[DvoNro]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,100,0,false,false );
       def = new CursorDef[1] ;
       def[0] = def2;
    }
 }
#endif

}
