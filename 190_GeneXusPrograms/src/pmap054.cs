/*
 * For one record number, runs pmap009 with the type code "AT", then reads the code column of the
 * matching MAT013 row. Only when that code is one of three listed values does it gather every
 * document number linked to the record in MAT012 and re-process each document through pmap008 and
 * gravaindicadormodificacaoemdocumento. pmap054 holds the steps and the one-element buffers that
 * the data store fills. pmap054__default supplies the two SQL cursors, binds their parameters and
 * copies each fetched row into those buffers. initialize must run before executePrivate, because
 * it creates the buffers and the provider the cursors write into.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
namespace GeneXus.Programs {
   public class pmap054 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup later closes the connections this instance opened.
      /// </summary>
      public pmap054( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context, so IsMain is false
      /// and cleanup leaves that context's connections open.
      /// </summary>
      public pmap054( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread; the record number is stored first so that
      /// executePrivate reads it from AV13AtdNro.
      /// </summary>
      public void execute( int aP0_AtdNro )
      {
         this.AV13AtdNro = aP0_AtdNro;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues a fresh instance on the thread pool and returns without waiting for it. That
      /// instance comes from the parameterless constructor, so it owns its context and closes its
      /// own connections when done.
      /// </summary>
      public void executeSubmit( int aP0_AtdNro )
      {
         pmap054 objpmap054;
         objpmap054 = new pmap054();
         objpmap054.AV13AtdNro = aP0_AtdNro;
         // The submit settings are copied from the caller's context before initialize builds the
         // data store provider on the new context.
         objpmap054.context.SetSubmitInitialConfig(context);
         objpmap054.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpmap054);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap054)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         GXt_char1 = "AT";
         // AV13AtdNro is passed by ref, so any value pmap009 leaves in it is the one both queries
         // below use.
         new pmap009(context ).execute( ref  GXt_char1, ref  AV13AtdNro) ;
         /* Using cursor P00VJ2 */
         pr_default.execute(0, new Object[] {AV13AtdNro});
         // Status 101 ends the loop when the cursor has no row. Only the first row is read; if
         // none exists, AV20AtdCodCampo keeps the empty value set in initialize and the branch
         // below is skipped.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A255AtdNro = P00VJ2_A255AtdNro[0];
            A256AtdCodCamp = P00VJ2_A256AtdCodCamp[0];
            AV20AtdCodCampo = A256AtdCodCamp;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // The code is compared as a string, so only an exact match on one of the three values
         // triggers the document updates.
         if ( ( StringUtil.StrCmp(AV20AtdCodCampo, "100") == 0 ) || ( StringUtil.StrCmp(AV20AtdCodCampo, "110") == 0 ) || ( StringUtil.StrCmp(AV20AtdCodCampo, "111") == 0 ) )
         {
            // Clearing the list makes each run start from an empty set of document numbers.
            AV21RolDocumentos.Clear();
            // The MAT012 key is the record number as text: Str pads 42 to width 6 as "    42" and
            // Trim makes it "42", which is then bound as the 8-character ScdCodEnti parameter.
            AV14ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV13AtdNro), 6, 0));
            /* Using cursor P00VJ3 */
            pr_default.execute(1, new Object[] {AV14ScdCodEnti});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A242CedNroArti = P00VJ3_A242CedNroArti[0];
               A241CedNroItem = P00VJ3_A241CedNroItem[0];
               A249ScdCodEnti = P00VJ3_A249ScdCodEnti[0];
               A248ScdTipEnti = P00VJ3_A248ScdTipEnti[0];
               A5DocNro = P00VJ3_A5DocNro[0];
               A243CedNroSeqC = P00VJ3_A243CedNroSeqC[0];
               A244CedNroRepC = P00VJ3_A244CedNroRepC[0];
               A245ScdNroAgru = P00VJ3_A245ScdNroAgru[0];
               A246ScdNroSeqS = P00VJ3_A246ScdNroSeqS[0];
               A247ScdNroRepS = P00VJ3_A247ScdNroRepS[0];
               // Each matching row's DocNro is appended to the list in the cursor's order.
               AV21RolDocumentos.Add(A5DocNro, 0);
               pr_default.readNext(1);
            }
            pr_default.close(1);
            /* Optimized group. */
            AV27GXV1 = 1;
            // The collection is indexed from 1, so the position runs from 1 through Count; an
            // empty list skips the loop entirely.
            while ( AV27GXV1 <= AV21RolDocumentos.Count )
            {
               AV22DocNro = (int)(AV21RolDocumentos.GetNumeric(AV27GXV1));
               // The flags are set again on every pass, author "S" and classification "N", because
               // pmap008 takes them by ref.
               AV17IndAtualizaAutor = "S";
               AV18IndAtualizaClassificacao = "N";
               new pmap008(context ).execute( ref  AV22DocNro, ref  AV15DocNomAutS, ref  AV17IndAtualizaAutor, ref  AV18IndAtualizaClassificacao) ;
               // After pmap008, the same document is marked with the indicator "S".
               new gravaindicadormodificacaoemdocumento(context ).execute(  AV22DocNro,  "S") ;
               AV27GXV1 = (int)(AV27GXV1+1);
            }
            /* End optimized group. */
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends through
      /// exitApplication. executePrivate calls it as its last step.
      /// </summary>
      public override void cleanup( )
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

      public override void initialize( )
      {
         GXt_char1 = "";
         scmdbuf = "";
         P00VJ2_A255AtdNro = new int[1] ;
         P00VJ2_A256AtdCodCamp = new string[] {""} ;
         A256AtdCodCamp = "";
         AV20AtdCodCampo = "";
         AV21RolDocumentos = new GxSimpleCollection<int>();
         AV14ScdCodEnti = "";
         P00VJ3_A242CedNroArti = new short[1] ;
         P00VJ3_A241CedNroItem = new int[1] ;
         P00VJ3_A249ScdCodEnti = new string[] {""} ;
         P00VJ3_A248ScdTipEnti = new string[] {""} ;
         P00VJ3_A5DocNro = new int[1] ;
         P00VJ3_A243CedNroSeqC = new short[1] ;
         P00VJ3_A244CedNroRepC = new short[1] ;
         P00VJ3_A245ScdNroAgru = new short[1] ;
         P00VJ3_A246ScdNroSeqS = new short[1] ;
         P00VJ3_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         AV17IndAtualizaAutor = "";
         AV18IndAtualizaClassificacao = "";
         AV15DocNomAutS = "";
         // The buffer arrays are grouped per cursor in the same order that getResults writes
         // buf[0], buf[1] and onward. Reordering either side would put values into the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new pmap054__default(),
            new Object[][] {
                new Object[] {
               P00VJ2_A255AtdNro, P00VJ2_A256AtdCodCamp
               }
               , new Object[] {
               P00VJ3_A242CedNroArti, P00VJ3_A241CedNroItem, P00VJ3_A249ScdCodEnti, P00VJ3_A248ScdTipEnti, P00VJ3_A5DocNro, P00VJ3_A243CedNroSeqC, P00VJ3_A244CedNroRepC, P00VJ3_A245ScdNroAgru,
               P00VJ3_A246ScdNroSeqS, P00VJ3_A247ScdNroRepS
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A245ScdNroAgru ;
      private short A246ScdNroSeqS ;
      private short A247ScdNroRepS ;
      private int AV13AtdNro ;
      private int A255AtdNro ;
      private int A241CedNroItem ;
      private int A5DocNro ;
      private int AV27GXV1 ;
      private int AV22DocNro ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string A256AtdCodCamp ;
      private string AV20AtdCodCampo ;
      private string AV14ScdCodEnti ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string AV17IndAtualizaAutor ;
      private string AV18IndAtualizaClassificacao ;
      private string AV15DocNomAutS ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays act as fetch buffers: each read overwrites index 0, and executePrivate
      /// copies the value out before the next read.
      /// </summary>
      private int[] P00VJ2_A255AtdNro ;
      private string[] P00VJ2_A256AtdCodCamp ;
      private short[] P00VJ3_A242CedNroArti ;
      private int[] P00VJ3_A241CedNroItem ;
      private string[] P00VJ3_A249ScdCodEnti ;
      private string[] P00VJ3_A248ScdTipEnti ;
      private int[] P00VJ3_A5DocNro ;
      private short[] P00VJ3_A243CedNroSeqC ;
      private short[] P00VJ3_A244CedNroRepC ;
      private short[] P00VJ3_A245ScdNroAgru ;
      private short[] P00VJ3_A246ScdNroSeqS ;
      private short[] P00VJ3_A247ScdNroRepS ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the document numbers collected from MAT012 for the current run, which the update
      /// loop then walks by position.
      /// </summary>
      private GxSimpleCollection<int> AV21RolDocumentos ;
   }

   public class pmap054__default : DataStoreHelperBase, IDataStoreHelper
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
     /// Static, so it is shared by every instance; it is built once on the first getCursors call
     /// and reused afterwards.
     /// </summary>
     private static CursorDef[] def;

     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00VJ2;
           prmP00VJ2 = new Object[] {
           new Object[] {"AV13AtdNro",GXType.Int32,6,0}
           };
           Object[] prmP00VJ3;
           prmP00VJ3 = new Object[] {
           new Object[] {"AV14ScdCodEnti",GXType.Char,8,0}
           };
           // Cursor 0 reads the MAT013 row with the given number. Cursor 1 reads MAT012 rows of
           // type 'AT' for the given text key whose item and article numbers are both 0.
           def= new CursorDef[] {
               new CursorDef("P00VJ2", "SELECT AtdNro, AtdCodCamp FROM MAT013 WHERE AtdNro = :AV13AtdNro ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VJ2,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P00VJ3", "SELECT CedNroArti, CedNroItem, ScdCodEnti, ScdTipEnti, DocNro, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE (ScdTipEnti = 'AT' and ScdCodEnti = :AV14ScdCodEnti) AND (CedNroItem = 0) AND (CedNroArti = 0) ORDER BY ScdTipEnti, ScdCodEnti ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VJ3,100, GxCacheFrequency.OFF ,false,false )
           };
        }
     }

     /// <summary>
     /// Copies the current row into the buffers by column position. The second argument of
     /// getString is the column width: 3 for the code, and 8 and 2 for the two entity columns.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((int[]) buf[0])[0] = rslt.getInt(1);
                 ((string[]) buf[1])[0] = rslt.getString(2, 3);
                 return;
              case 1 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((int[]) buf[1])[0] = rslt.getInt(2);
                 ((string[]) buf[2])[0] = rslt.getString(3, 8);
                 ((string[]) buf[3])[0] = rslt.getString(4, 2);
                 ((int[]) buf[4])[0] = rslt.getInt(5);
                 ((short[]) buf[5])[0] = rslt.getShort(6);
                 ((short[]) buf[6])[0] = rslt.getShort(7);
                 ((short[]) buf[7])[0] = rslt.getShort(8);
                 ((short[]) buf[8])[0] = rslt.getShort(9);
                 ((short[]) buf[9])[0] = rslt.getShort(10);
                 return;
        }
     }

     /// <summary>
     /// Binds the single parameter of each cursor from the array passed to pr_default.execute: an
     /// integer record number for cursor 0 and the fixed-width character key for cursor 1.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 0 :
                 stmt.SetParameter(1, (int)parms[0]);
                 return;
              case 1 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 return;
        }
     }

  }

}
