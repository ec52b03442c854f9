/*
 * Sets the two one-character indicator values of a single field occurrence from the first two
 * characters of a parameter string. Rows belonging to "DOC" are changed in MAT011 and rows
 * belonging to "AUT" in MAT014. execute stores the seven parameters in fields, runs initialize and
 * then executePrivate, which drives the cursors defined in the helper class; cleanup then commits
 * and closes. On the DOC path the row is read under a lock and its stored second indicator is
 * compared with the new one. If it changed on item zero and the field's tag is "245", pmap101 runs
 * after the update. executeSubmit does the same work on a thread-pool thread.
 */
using GeneXus.Utils;
using GeneXus.Data;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
namespace GeneXus.Programs {
   public class atualizaindicadorescampodocumentoouautoridade : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, and sets IsMain so that cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public atualizaindicadorescampodocumentoouautoridade( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup commits but leaves the caller's
      /// connections open.
      /// </summary>
      public atualizaindicadorescampodocumentoouautoridade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameters must be copied before initialize runs. initialize does not touch these
      /// fields, but it does reset the working values and rebuild the cursor provider.
      /// </summary>
      public void execute( string aP0_ParmTipEntidade ,
                           int aP1_ParmNroEntidade ,
                           int aP2_ParmNroItem ,
                           short aP3_ParmNroArtigo ,
                           short aP4_ParmNroSeqCampo ,
                           short aP5_ParmNroRepCampo ,
                           string aP6_ParmValIndicadores )
      {
         this.AV14ParmTipEntidade = aP0_ParmTipEntidade;
         this.AV8ParmNroEntidade = aP1_ParmNroEntidade;
         this.AV9ParmNroItem = aP2_ParmNroItem;
         this.AV10ParmNroArtigo = aP3_ParmNroArtigo;
         this.AV11ParmNroSeqCampo = aP4_ParmNroSeqCampo;
         this.AV12ParmNroRepCampo = aP5_ParmNroRepCampo;
         this.AV13ParmValIndicadores = aP6_ParmValIndicadores;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs asynchronously: a separate instance gets the parameters, so the caller's fields are
      /// never touched by the background run.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipEntidade ,
                                 int aP1_ParmNroEntidade ,
                                 int aP2_ParmNroItem ,
                                 short aP3_ParmNroArtigo ,
                                 short aP4_ParmNroSeqCampo ,
                                 short aP5_ParmNroRepCampo ,
                                 string aP6_ParmValIndicadores )
      {
         atualizaindicadorescampodocumentoouautoridade objatualizaindicadorescampodocumentoouautoridade;
         // The parameterless constructor gives the worker its own context with IsMain true, so its
         // cleanup closes its own connections once the work is done.
         objatualizaindicadorescampodocumentoouautoridade = new atualizaindicadorescampodocumentoouautoridade();
         objatualizaindicadorescampodocumentoouautoridade.AV14ParmTipEntidade = aP0_ParmTipEntidade;
         objatualizaindicadorescampodocumentoouautoridade.AV8ParmNroEntidade = aP1_ParmNroEntidade;
         objatualizaindicadorescampodocumentoouautoridade.AV9ParmNroItem = aP2_ParmNroItem;
         objatualizaindicadorescampodocumentoouautoridade.AV10ParmNroArtigo = aP3_ParmNroArtigo;
         objatualizaindicadorescampodocumentoouautoridade.AV11ParmNroSeqCampo = aP4_ParmNroSeqCampo;
         objatualizaindicadorescampodocumentoouautoridade.AV12ParmNroRepCampo = aP5_ParmNroRepCampo;
         objatualizaindicadorescampodocumentoouautoridade.AV13ParmValIndicadores = aP6_ParmValIndicadores;
         objatualizaindicadorescampodocumentoouautoridade.context.SetSubmitInitialConfig(context);
         objatualizaindicadorescampodocumentoouautoridade.initialize();
         // executePrivateCatch runs executePrivate on the instance passed as state, not on this
         // one.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),objatualizaindicadorescampodocumentoouautoridade);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((atualizaindicadorescampodocumentoouautoridade)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // StringUtil.Substring counts from 1, so a value of "AB" gives "A" here and "B" on the
         // next line.
         AV15ValIndicador1 = StringUtil.Substring( AV13ParmValIndicadores, 1, 1);
         AV16ValIndicador2 = StringUtil.Substring( AV13ParmValIndicadores, 2, 1);
         // The "DOC" and "AUT" checks are independent. Any other type changes nothing, but cleanup
         // still commits.
         if ( StringUtil.StrCmp(AV14ParmTipEntidade, "DOC") == 0 )
         {
            // Stays false unless a changed second indicator on a field tagged "245" is found
            // below.
            AV19IndPrecisaAtualizarTitulo = false;
            /* Using cursor P01RF2 */
            pr_default.execute(0, new Object[] {AV8ParmNroEntidade, AV9ParmNroItem, AV10ParmNroArtigo, AV11ParmNroSeqCampo, AV12ParmNroRepCampo});
            // Status 101 means there are no more rows. The break after the update means at most
            // one row is processed, and the WHERE clause covers the full key anyway.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1TidCod = P01RF2_A1TidCod[0];
               A244CedNroRepC = P01RF2_A244CedNroRepC[0];
               A243CedNroSeqC = P01RF2_A243CedNroSeqC[0];
               A242CedNroArti = P01RF2_A242CedNroArti[0];
               A241CedNroItem = P01RF2_A241CedNroItem[0];
               A5DocNro = P01RF2_A5DocNro[0];
               A418CedVal2Ind = P01RF2_A418CedVal2Ind[0];
               n418CedVal2Ind = P01RF2_n418CedVal2Ind[0];
               A417CedVal1Ind = P01RF2_A417CedVal1Ind[0];
               A939TidCodDici = P01RF2_A939TidCodDici[0];
               A1TidCod = P01RF2_A1TidCod[0];
               A939TidCodDici = P01RF2_A939TidCodDici[0];
               // The stored value must be compared before it is overwritten by the new one a few
               // lines below. Example: stored "0", new "1" sets the flag; stored "1", new "1"
               // clears it.
               if ( StringUtil.StrCmp(A418CedVal2Ind, AV16ValIndicador2) != 0 )
               {
                  AV17IndAlterouIndicador2 = true;
               }
               else
               {
                  AV17IndAlterouIndicador2 = false;
               }
               A417CedVal1Ind = AV15ValIndicador1;
               A418CedVal2Ind = AV16ValIndicador2;
               // Clearing the null flag means the update writes the new second indicator as a
               // value, even if the column was null before.
               n418CedVal2Ind = false;
               if ( AV17IndAlterouIndicador2 )
               {
                  // The title check applies only to item number zero; updates to other items never
                  // trigger pmap101.
                  if ( AV9ParmNroItem == 0 )
                  {
                     // The tag is looked up from the document's TidCodDici and the field sequence
                     // number.
                     new retornaetiquetadeumcampomarc(context ).execute( A939TidCodDici, AV11ParmNroSeqCampo, out  AV18DicNroEtiqueta) ;
                     if ( StringUtil.StrCmp(AV18DicNroEtiqueta, "245") == 0 )
                     {
                        AV19IndPrecisaAtualizarTitulo = true;
                     }
                  }
               }
               /* Using cursor P01RF3 */
               pr_default.execute(1, new Object[] {n418CedVal2Ind, A418CedVal2Ind, A417CedVal1Ind, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
               // The UPDATE issued just above keys on the values read from the locked row. It
               // writes the null flag first, then the second and first indicators, matching the
               // order of the P01RF3 parameters.
               pr_default.close(1);
               // Tells the smart cache that MAT011 has changed, so cached results for that table
               // are not reused.
               dsDefault.SmartCacheProvider.SetUpdated("MAT011");
               /* End optimized UPDATE. */
               if (true) break;
               /* End For each line */
            }
            // Closed after the loop in every case. When no row matches, nothing is updated and
            // pmap101 is not called.
            pr_default.close(0);
            // pmap101 runs in the same context after the update and before cleanup commits, so it
            // works on the same uncommitted transaction.
            if ( AV19IndPrecisaAtualizarTitulo )
            {
               new pmap101(context).execute( AV8ParmNroEntidade) ;
            }
         }
         // No read and no change detection here. The UPDATE keys only on the entity number, field
         // sequence and repetition; the item and article parameters are not passed.
         if ( StringUtil.StrCmp(AV14ParmTipEntidade, "AUT") == 0 )
         {
            /* Using cursor P01RF4 */
            pr_default.execute(2, new Object[] {AV16ValIndicador2, AV15ValIndicador1, AV8ParmNroEntidade, AV11ParmNroSeqCampo, AV12ParmNroRepCampo});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("MAT014");
            /* End optimized UPDATE. */
         }
         // cleanup commits the updates made above.
         cleanup();
      }

      /// <summary>
      /// The commit comes before the connections are closed. Connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "atualizaindicadorescampodocumentoouautoridade",pr_default);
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
      /// The one-element arrays are the fetch buffers for cursor 0. Their order in the first inner
      /// array must match the buf indexes used in getResults. Cursors 1 and 2 are updates, so their
      /// buffer arrays are empty.
      /// </summary>
      public override void initialize( )
      {
         AV15ValIndicador1 = "";
         AV16ValIndicador2 = "";
         scmdbuf = "";
         P01RF2_A1TidCod = new string[] {""} ;
         P01RF2_A244CedNroRepC = new short[1] ;
         P01RF2_A243CedNroSeqC = new short[1] ;
         P01RF2_A242CedNroArti = new short[1] ;
         P01RF2_A241CedNroItem = new int[1] ;
         P01RF2_A5DocNro = new int[1] ;
         P01RF2_A418CedVal2Ind = new string[] {""} ;
         P01RF2_n418CedVal2Ind = new bool[] {false} ;
         P01RF2_A417CedVal1Ind = new string[] {""} ;
         P01RF2_A939TidCodDici = new string[] {""} ;
         A1TidCod = "";
         A418CedVal2Ind = "";
         A417CedVal1Ind = "";
         A939TidCodDici = "";
         AV18DicNroEtiqueta = "";
         A399CatVal2Ind = "";
         A398CatVal1Ind = "";
         // The outer array is indexed by cursor number, in the same order as the cursors returned
         // by getCursors.
         pr_default = new DataStoreProvider(context, new atualizaindicadorescampodocumentoouautoridade__default(),
            new Object[][] {
                new Object[] {
               P01RF2_A1TidCod, P01RF2_A244CedNroRepC, P01RF2_A243CedNroSeqC, P01RF2_A242CedNroArti, P01RF2_A241CedNroItem, P01RF2_A5DocNro, P01RF2_A418CedVal2Ind, P01RF2_n418CedVal2Ind, P01RF2_A417CedVal1Ind, P01RF2_A939TidCodDici
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10ParmNroArtigo ;
      private short AV11ParmNroSeqCampo ;
      private short AV12ParmNroRepCampo ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private int AV8ParmNroEntidade ;
      private int AV9ParmNroItem ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private string AV14ParmTipEntidade ;
      private string AV13ParmValIndicadores ;
      private string AV15ValIndicador1 ;
      private string AV16ValIndicador2 ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A418CedVal2Ind ;
      private string A417CedVal1Ind ;
      private string A939TidCodDici ;
      private string AV18DicNroEtiqueta ;
      private string A399CatVal2Ind ;
      private string A398CatVal1Ind ;
      private bool AV19IndPrecisaAtualizarTitulo ;
      private bool n418CedVal2Ind ;
      private bool AV17IndAlterouIndicador2 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Filled by getResults on each fetch of cursor 0 and copied into the A-prefixed fields
      /// inside the loop.
      /// </summary>
      private string[] P01RF2_A1TidCod ;
      private short[] P01RF2_A244CedNroRepC ;
      private short[] P01RF2_A243CedNroSeqC ;
      private short[] P01RF2_A242CedNroArti ;
      private int[] P01RF2_A241CedNroItem ;
      private int[] P01RF2_A5DocNro ;
      private string[] P01RF2_A418CedVal2Ind ;
      private bool[] P01RF2_n418CedVal2Ind ;
      private string[] P01RF2_A417CedVal1Ind ;
      private string[] P01RF2_A939TidCodDici ;
   }

   /// <summary>
   /// Supplies the SQL, parameter types and row reading used by the provider created in initialize.
   /// </summary>
   public class atualizaindicadorescampodocumentoouautoridade__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions are the cursor numbers used by pr_default: 0 is the locked select, 1 the
      /// MAT011 update, 2 the MAT014 update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01RF2;
          // The ParDef order must match the order of the values passed to pr_default.execute for
          // each cursor.
          prmP01RF2 = new Object[] {
          new ParDef("@AV8ParmNroEntidade",GXType.Int32,9,0) ,
          new ParDef("@AV9ParmNroItem",GXType.Int32,9,0) ,
          new ParDef("@AV10ParmNroArtigo",GXType.Int16,4,0) ,
          new ParDef("@AV11ParmNroSeqCampo",GXType.Int16,3,0) ,
          new ParDef("@AV12ParmNroRepCampo",GXType.Int16,3,0)
          };
          Object[] prmP01RF3;
          prmP01RF3 = new Object[] {
          new ParDef("@CedVal2Ind",GXType.NChar,1,0){Nullable=true} ,
          new ParDef("@CedVal1Ind",GXType.NChar,1,0) ,
          new ParDef("@DocNro",GXType.Int32,9,0) ,
          new ParDef("@CedNroItem",GXType.Int32,9,0) ,
          new ParDef("@CedNroArti",GXType.Int16,4,0) ,
          new ParDef("@CedNroSeqC",GXType.Int16,3,0) ,
          new ParDef("@CedNroRepC",GXType.Int16,3,0)
          };
          Object[] prmP01RF4;
          prmP01RF4 = new Object[] {
          new ParDef("@AutVal2Ind",GXType.NChar,1,0) ,
          new ParDef("@AutVal1Ind",GXType.NChar,1,0) ,
          new ParDef("@AutNro",GXType.Int32,9,0) ,
          new ParDef("@AutNroCam",GXType.Int16,3,0) ,
          new ParDef("@AutNroRepC",GXType.Int16,3,0)
          };
          // P01RF2 joins MAT011 to MAT010 and MAT009 to obtain TidCodDici. FOR UPDATE OF T1 locks
          // only the MAT011 row until the commit in cleanup.
          def= new CursorDef[] {
              new CursorDef("P01RF2", "SELECT T2.TidCod, T1.CedNroRepC, T1.CedNroSeqC, T1.CedNroArti, T1.CedNroItem, T1.DocNro, T1.CedVal2Ind, T1.CedVal1Ind, T3.TidCodDici FROM ((MAT011 T1 INNER JOIN MAT010 T2 ON T2.DocNro = T1.DocNro) INNER JOIN MAT009 T3 ON T3.TidCod = T2.TidCod) WHERE (T1.DocNro = @AV8ParmNroEntidade) AND (T1.CedNroItem = @AV9ParmNroItem) AND (T1.CedNroArti = @AV10ParmNroArtigo) AND (T1.CedNroSeqC = @AV11ParmNroSeqCampo) AND (T1.CedNroRepC = @AV12ParmNroRepCampo) ORDER BY T1.DocNro, T1.CedNroItem, T1.CedNroArti, T1.CedNroSeqC, T1.CedNroRepC  FOR UPDATE OF T1",true, GxErrorMask.GX_NOMASK, false, this,prmP01RF2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01RF3", "UPDATE MAT011 SET CedVal2Ind=@CedVal2Ind, CedVal1Ind=@CedVal1Ind  WHERE DocNro = @DocNro AND CedNroItem = @CedNroItem AND CedNroArti = @CedNroArti AND CedNroSeqC = @CedNroSeqC AND CedNroRepC = @CedNroRepC", GxErrorMask.GX_NOMASK,prmP01RF3)
             ,new CursorDef("P01RF4", "UPDATE MAT014 SET AutVal2Ind=@AutVal2Ind, AutVal1Ind=@AutVal1Ind  WHERE AutNro = @AutNro AND AutNroCam = @AutNroCam AND AutNroRepC = @AutNroRepC", GxErrorMask.GX_NOMASK,prmP01RF4)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. Column 7 fills two slots, its value and its null flag, so from
    /// then on the buffer index is one higher than the column would suggest: column 8, CedVal1Ind,
    /// goes to buf[8] and column 9 to buf[9].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 1);
                ((string[]) buf[9])[0] = rslt.getString(9, 3);
                // Strings are read at fixed lengths: 3 for TidCod and TidCodDici, 1 for each
                // indicator.
                return;
       }
    }

 }

}
