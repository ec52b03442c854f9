/*
               File: TrataImportacaoEditora
        Description: Tratamento Importacao da Editora
       Generated on: 6/29/2018 13:6:2.10
       Program type: Procedure
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Finds or creates a pet002 row for a name and returns its EdiNro. The full name is passed to
   /// garnorex016 with 55, and the result is matched against EdiNomSemA; if any row matches, its
   /// EdiNro is returned. Otherwise ppep016 supplies a number by ref, and a new row is inserted
   /// with that number, the first 70 and 100 characters of the name, the matched key and today's
   /// date. Each entry point copies the name into a field and calls initialize for buffers, the
   /// date and the DataStoreProvider; executePrivate then does the lookup and any insert, and
   /// commits through cleanup. The trataimportacaoeditora__default helper holds the select and
   /// insert SQL and their bindings.
   /// </summary>
   public class trataimportacaoeditora : GXProcedure
   {
      /// <summary>
      /// Top-level constructor with its own context; IsMain = true lets cleanup close the
      /// connections.
      /// </summary>
      public trataimportacaoeditora( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor sharing the caller's context. cleanup still commits but leaves the
      /// connections open.
      /// </summary>
      public trataimportacaoeditora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts at 0 and is set by executePrivate. initialize must run first to create
      /// pr_default and set Gx_date.
      /// </summary>
      public void execute( string aP0_EdiNomCompleto ,
                           out int aP1_EdiNro )
      {
         this.AV9EdiNomCompleto = aP0_EdiNomCompleto;
         this.AV11EdiNro = 0 ;
         initialize();
         executePrivate();
         aP1_EdiNro=this.AV11EdiNro;
      }

      /// <summary>
      /// Uses the aP1_EdiNro field as the out target and returns AV11EdiNro.
      /// </summary>
      public int executeUdp( string aP0_EdiNomCompleto )
      {
         execute(aP0_EdiNomCompleto, out aP1_EdiNro);
         return AV11EdiNro ;
      }

      /// <summary>
      /// Runs on a new instance queued through Submit after that instance's own initialize call.
      /// </summary>
      public void executeSubmit( string aP0_EdiNomCompleto ,
                                 out int aP1_EdiNro )
      {
         trataimportacaoeditora objtrataimportacaoeditora;
         objtrataimportacaoeditora = new trataimportacaoeditora();
         objtrataimportacaoeditora.AV9EdiNomCompleto = aP0_EdiNomCompleto;
         objtrataimportacaoeditora.AV11EdiNro = 0 ;
         objtrataimportacaoeditora.context.SetSubmitInitialConfig(context);
         objtrataimportacaoeditora.initialize();
         Submit( executePrivateCatch,objtrataimportacaoeditora);
         aP1_EdiNro=this.AV11EdiNro;
      }

      /// <summary>
      /// Errors from a queued run are only written to the event log under "Design".
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((trataimportacaoeditora)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Both values are reset because executePrivate chooses between reuse and insert from
         // AV12IndJaExiste.
         AV12IndJaExiste = "N";
         AV11EdiNro = 0;
         /* Optimized group. */
         GXt_char1 = AV10EdiNomSemAcentoCompleto;
         // The result passes through GXt_char1 because it is an out argument. The 55 equals the
         // NChar length of the EdiNomSemA parameter in P00SD2.
         new garnorex016(context ).execute(  AV9EdiNomCompleto, 55, out  GXt_char1) ;
         AV10EdiNomSemAcentoCompleto = GXt_char1;
         /* Using cursor P00SD2 */
         pr_default.execute(0, new Object[] {AV10EdiNomSemAcentoCompleto});
         // Every matching row is read with readNext, so with duplicate names the last row fetched
         // decides AV11EdiNro. For example, rows with EdiNro 7 and then 9 in fetch order give 9.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A265EdiNomSemA = P00SD2_A265EdiNomSemA[0];
            A561EdiNomComp = P00SD2_A561EdiNomComp[0];
            A43EdiNro = P00SD2_A43EdiNro[0];
            AV12IndJaExiste = "S";
            AV11EdiNro = A43EdiNro;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Takes up to 100 characters starting at position 1, the NChar size of EdiNomComp in the
         // insert.
         AV13NomEditoraTratado = StringUtil.Substring( AV9EdiNomCompleto, 1, 100);
         // Runs only when no row matched. An existing row is returned as it is, and nothing is
         // written.
         if ( StringUtil.StrCmp(AV12IndJaExiste, "N") == 0 )
         {
            AV8EdiNomAbreviado = StringUtil.Substring( AV9EdiNomCompleto, 1, 70);
            // ppep016 receives AV11EdiNro (0 here) by ref, and the value it leaves becomes the new
            // row's key.
            new ppep016(context ).execute( ref  AV11EdiNro) ;
            A43EdiNro = AV11EdiNro;
            A558EdiNomAbre = AV8EdiNomAbreviado;
            A561EdiNomComp = AV13NomEditoraTratado;
            A265EdiNomSemA = AV10EdiNomSemAcentoCompleto;
            // Gx_date was set to today's date in initialize.
            A554EdiDatAtua = Gx_date;
            /* Using cursor P00SD3 */
            pr_default.execute(1, new Object[] {A43EdiNro, A558EdiNomAbre, A561EdiNomComp, A265EdiNomSemA, A554EdiDatAtua});
            pr_default.close(1);
            // Marks pet002 as updated in the smart cache, whatever status the insert reports.
            dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
            // A status of 1 on the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
            // any other status clears the error and the message.
            if ( (pr_default.getStatus(1) == 1) )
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
         // The commit in cleanup covers the insert made above.
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores( "trataimportacaoeditora", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Buffers are registered in cursor order, and the insert cursor has none.
      /// </summary>
      public override void initialize( )
      {
         AV12IndJaExiste = "";
         AV10EdiNomSemAcentoCompleto = "";
         GXt_char1 = "";
         scmdbuf = "";
         P00SD2_A265EdiNomSemA = new string[] {""} ;
         P00SD2_A561EdiNomComp = new string[] {""} ;
         P00SD2_A43EdiNro = new int[1] ;
         A265EdiNomSemA = "";
         A561EdiNomComp = "";
         AV13NomEditoraTratado = "";
         AV8EdiNomAbreviado = "";
         A558EdiNomAbre = "";
         A554EdiDatAtua = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new trataimportacaoeditora__default(),
            new Object[][] {
                new Object[] {
               P00SD2_A265EdiNomSemA, P00SD2_A561EdiNomComp, P00SD2_A43EdiNro
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private string AV12IndJaExiste ;
      private string AV10EdiNomSemAcentoCompleto ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A265EdiNomSemA ;
      private string A561EdiNomComp ;
      private string AV13NomEditoraTratado ;
      private string AV8EdiNomAbreviado ;
      private string A558EdiNomAbre ;
      private string Gx_emsg ;
      private DateTime A554EdiDatAtua ;
      private DateTime Gx_date ;
      private IGxDataStore dsDefault ;
      private string AV9EdiNomCompleto ;
      private IDataStoreProvider pr_default ;
      private string[] P00SD2_A265EdiNomSemA ;
      private string[] P00SD2_A561EdiNomComp ;
      private int[] P00SD2_A43EdiNro ;
      private int AV11EdiNro ;
      private int A43EdiNro ;
      private int GX_INS143 ;
      private int aP1_EdiNro ;
   }

   public class trataimportacaoeditora__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       }
       ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00SD2;
            prmP00SD2 = new Object[] {
            new Object[] {"AV10EdiNomSemAcentoCompleto",GXType.NChar,55,0}
            } ;
            Object[] prmP00SD3;
            prmP00SD3 = new Object[] {
            new Object[] {"EdiNro",GXType.Int32,5,0} ,
            new Object[] {"EdiNomAbre",GXType.NChar,70,0} ,
            new Object[] {"EdiNomComp",GXType.NChar,100,0} ,
            new Object[] {"EdiNomSemA",GXType.NChar,55,0} ,
            new Object[] {"EdiDatAtua",GXType.Date,8,0}
            } ;
            // The insert fills the ten columns it is not given with a single space each.
            def= new CursorDef[] {
                new CursorDef("P00SD2", "SELECT EdiNomSemA, EdiNomComp, EdiNro FROM pet002 WHERE EdiNomSemA = :AV10EdiNomSemAcentoCompleto ORDER BY EdiNomSemA ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SD2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00SD3", "INSERT INTO pet002(EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDatAtua, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl) VALUES(:EdiNro, :EdiNomAbre, :EdiNomComp, :EdiNomSemA, :EdiDatAtua, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmP00SD3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Lengths 55 and 100 match the parameter sizes in prmP00SD2 and prmP00SD3, and buffer
         // order matches initialize.
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 55);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Insert parameters bind in the order of the VALUES placeholders: EdiNro, EdiNomAbre,
         // EdiNomComp, EdiNomSemA, then EdiDatAtua.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  break;
         }
      }
   }

}
