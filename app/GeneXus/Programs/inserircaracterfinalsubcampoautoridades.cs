/*
 * Appends a given character to one subfield value in table MAT015 for each authority number in an
 * inclusive range, leaving values that already end with that character unchanged, and reports how
 * many values it changed. The procedure class copies its arguments into fields, and initialize
 * builds the cursor buffers. executePrivate then walks a locking select over the matching rows and
 * writes each row back through an update keyed on all five key columns. The helper class below
 * supplies the SQL text, binds parameters in placeholder order and copies result columns into
 * shared one-element buffers. Commit happens in cleanup, which executePrivate calls after its
 * loop.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
    using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;

namespace GeneXus.Programs {
   /// <summary>
   /// Fields starting with AV hold arguments and working values, fields starting with A hold the
   /// current row, and the P01SP2_ arrays are the buffers the provider fills on each fetch.
   /// </summary>
   public class inserircaracterfinalsubcampoautoridades : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections afterwards.
      /// </summary>
      public inserircaracterfinalsubcampoautoridades( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and data store; with IsMain false, cleanup
      /// commits but leaves the connections open for the caller.
      /// </summary>
      public inserircaracterfinalsubcampoautoridades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs in the caller's thread; the out argument receives the number of values that got the
      /// character appended, not the number of rows visited.
      /// </summary>
      public void execute( int aP0_ParmNroAutoridadeInicial ,
                           int aP1_ParmNroAutoridadeFinal ,
                           short aP2_CatNroSeqCampo ,
                           short aP3_SatNroSeqSubcampo ,
                           string aP4_ParmValCaracter ,
                           out int aP5_ParmQtdRegsAlterados )
      {
         this.AV20ParmNroAutoridadeInicial = aP0_ParmNroAutoridadeInicial;
         this.AV21ParmNroAutoridadeFinal = aP1_ParmNroAutoridadeFinal;
         this.AV10CatNroSeqCampo = aP2_CatNroSeqCampo;
         this.AV15SatNroSeqSubcampo = aP3_SatNroSeqSubcampo;
         this.AV13ParmValCaracter = aP4_ParmValCaracter;
         this.AV12ParmQtdRegsAlterados = 0 ;
         initialize();
         executePrivate();
         aP5_ParmQtdRegsAlterados=this.AV12ParmQtdRegsAlterados;
      }

      /// <summary>
      /// Same run as execute, returning the count; the out value is stored in the aP5 field only
      /// because execute requires an out target.
      /// </summary>
      public int executeUdp( int aP0_ParmNroAutoridadeInicial ,
                             int aP1_ParmNroAutoridadeFinal ,
                             short aP2_CatNroSeqCampo ,
                             short aP3_SatNroSeqSubcampo ,
                             string aP4_ParmValCaracter )
      {
         execute(aP0_ParmNroAutoridadeInicial, aP1_ParmNroAutoridadeFinal, aP2_CatNroSeqCampo, aP3_SatNroSeqSubcampo, aP4_ParmValCaracter, out aP5_ParmQtdRegsAlterados);
         return AV12ParmQtdRegsAlterados ;
      }

      /// <summary>
      /// Queues a separate instance onto the thread pool and returns at once; that instance is
      /// built with the parameterless constructor, so it owns its context. The out value is read
      /// from this instance, not from the queued one, so it does not carry the background run's
      /// count.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroAutoridadeInicial ,
                                 int aP1_ParmNroAutoridadeFinal ,
                                 short aP2_CatNroSeqCampo ,
                                 short aP3_SatNroSeqSubcampo ,
                                 string aP4_ParmValCaracter ,
                                 out int aP5_ParmQtdRegsAlterados )
      {
         inserircaracterfinalsubcampoautoridades objinserircaracterfinalsubcampoautoridades;
         objinserircaracterfinalsubcampoautoridades = new inserircaracterfinalsubcampoautoridades();
         objinserircaracterfinalsubcampoautoridades.AV20ParmNroAutoridadeInicial = aP0_ParmNroAutoridadeInicial;
         objinserircaracterfinalsubcampoautoridades.AV21ParmNroAutoridadeFinal = aP1_ParmNroAutoridadeFinal;
         objinserircaracterfinalsubcampoautoridades.AV10CatNroSeqCampo = aP2_CatNroSeqCampo;
         objinserircaracterfinalsubcampoautoridades.AV15SatNroSeqSubcampo = aP3_SatNroSeqSubcampo;
         objinserircaracterfinalsubcampoautoridades.AV13ParmValCaracter = aP4_ParmValCaracter;
         objinserircaracterfinalsubcampoautoridades.AV12ParmQtdRegsAlterados = 0 ;
         objinserircaracterfinalsubcampoautoridades.context.SetSubmitInitialConfig(context);
         objinserircaracterfinalsubcampoautoridades.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objinserircaracterfinalsubcampoautoridades);
         aP5_ParmQtdRegsAlterados=this.AV12ParmQtdRegsAlterados;
      }

      /// <summary>
      /// Runs in the background on the submitted copy. The exception is written to the event log
      /// and not rethrown, since an exception left unhandled on a pool thread would end the whole
      /// process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((inserircaracterfinalsubcampoautoridades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// With the character ".", a value "Silva" ends in "a", so it becomes "Silva." and the count
      /// rises to 1; a value "Silva." is kept as is and not counted. Either way the row is written
      /// back.
      /// </summary>
      void executePrivate( )
      {
         // Debug messages to GX_msglist are added only while this flag is true, and it is set
         // false here.
         AV11IndDebug = false;
         if ( AV11IndDebug )
         {
            GX_msglist.addItem("Início do procedimento InserirCaracterFinalSubcampoAutoridades");
         }
         AV12ParmQtdRegsAlterados = 0 ;
         AV17SdtRolAutoridadesModificadas.Clear();
         /* Using cursor P01SP2 */
         pr_default.execute(0, new Object[] {AV20ParmNroAutoridadeInicial, AV10CatNroSeqCampo, AV15SatNroSeqSubcampo, AV21ParmNroAutoridadeFinal});
         // Cursor 0 returns every repetition of the chosen field and subfield for AtdNro inside
         // the inclusive range, ordered by AtdNro; the loop stops when the status becomes 101, and
         // readNext advances it each pass.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The repetition numbers copied here are used only to key the update of this exact
            // row.
            A874SatValSubc = P01SP2_A874SatValSubc[0];
            A261SatNroSeqS = P01SP2_A261SatNroSeqS[0];
            A259CatNroSeqC = P01SP2_A259CatNroSeqC[0];
            A255AtdNro = P01SP2_A255AtdNro[0];
            A260CatNroRepC = P01SP2_A260CatNroRepC[0];
            A262SatNroRepS = P01SP2_A262SatNroRepS[0];
            // The one-character slice at the position equal to the value's length is what gets
            // compared with the parameter.
            AV18Tamanho = (short)(StringUtil.Len( A874SatValSubc));
            AV9CaracterEncontrado = StringUtil.Substring( A874SatValSubc, AV18Tamanho, 1);
            if ( StringUtil.StrCmp(AV9CaracterEncontrado, AV13ParmValCaracter) != 0 )
            {
               if ( AV11IndDebug )
               {
                  GX_msglist.addItem("Encontrei autoridade "+StringUtil.Str( (decimal)(A255AtdNro), 6, 0)+": "+StringUtil.Trim( A874SatValSubc));
               }
               // Trim drops surrounding blanks before appending, so the character lands right
               // after the last visible character.
               A874SatValSubc = StringUtil.Trim( A874SatValSubc) + AV13ParmValCaracter;
               AV12ParmQtdRegsAlterados = (int)(AV12ParmQtdRegsAlterados+1);
            }
            /* Using cursor P01SP3 */
            pr_default.execute(1, new Object[] {A874SatValSubc, A255AtdNro, A259CatNroSeqC, A260CatNroRepC, A261SatNroSeqS, A262SatNroRepS});
            // The update above runs for each fetched row, changed or not, keyed on all five
            // columns so only the current repetition is written; its cursor is closed after each
            // use.
            pr_default.close(1);
            // Tells the data store's smart cache that MAT015 changed.
            dsDefault.SmartCacheProvider.SetUpdated("MAT015");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commit happens only here, after all rows have been processed.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name, closes connections only when this instance created
         // the context, then ends the run.
         context.CommitDataStores("inserircaracterfinalsubcampoautoridades",pr_default);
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
      /// Allocates the buffers that cursor 0 fills on each fetch and hands them to the provider in
      /// the order getResults writes them; cursor 1 gets an empty array because the update returns
      /// no columns.
      /// </summary>
      public override void initialize( )
      {
         AV17SdtRolAutoridadesModificadas = new GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos>( context, "SdtTrabalhaComEntidadesNumericos", "Multiacervo");
         scmdbuf = "";
         P01SP2_A874SatValSubc = new string[] {""} ;
         P01SP2_A261SatNroSeqS = new short[1] ;
         P01SP2_A259CatNroSeqC = new short[1] ;
         P01SP2_A255AtdNro = new int[1] ;
         P01SP2_A260CatNroRepC = new short[1] ;
         P01SP2_A262SatNroRepS = new short[1] ;
         A874SatValSubc = "";
         AV9CaracterEncontrado = "";
         pr_default = new DataStoreProvider(context, new inserircaracterfinalsubcampoautoridades__default(),
            new Object[][] {
                new Object[] {
               P01SP2_A874SatValSubc, P01SP2_A261SatNroSeqS, P01SP2_A259CatNroSeqC, P01SP2_A255AtdNro, P01SP2_A260CatNroRepC, P01SP2_A262SatNroRepS
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }


      private short AV10CatNroSeqCampo ;
      private short AV15SatNroSeqSubcampo ;
      private short A261SatNroSeqS ;
      private short A259CatNroSeqC ;
      private short A260CatNroRepC ;
      private short A262SatNroRepS ;
      private short AV18Tamanho ;
      private int AV20ParmNroAutoridadeInicial ;
      private int AV21ParmNroAutoridadeFinal ;
      private int AV12ParmQtdRegsAlterados ;
      private int A255AtdNro ;
      private string AV13ParmValCaracter ;
      private string scmdbuf ;
      private string AV9CaracterEncontrado ;
      private bool AV11IndDebug ;
      private string A874SatValSubc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01SP2_A874SatValSubc ;
      private short[] P01SP2_A261SatNroSeqS ;
      private short[] P01SP2_A259CatNroSeqC ;
      private int[] P01SP2_A255AtdNro ;
      private short[] P01SP2_A260CatNroRepC ;
      private short[] P01SP2_A262SatNroRepS ;
      private int aP5_ParmQtdRegsAlterados ;
      private GXBaseCollection<SdtSdtTrabalhaComEntidadesNumericos> AV17SdtRolAutoridadesModificadas ;
   }

   /// <summary>
   /// Array positions 0 and 1 of the returned cursors match the cursor numbers used in
   /// pr_default.execute.
   /// </summary>
   public class inserircaracterfinalsubcampoautoridades__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Select parameters, in the order of the SQL placeholders and of setParameters case 0.
          Object[] prmP01SP2;
          prmP01SP2 = new Object[] {
          new ParDef("AV20ParmNroAutoridadeInicial",GXType.Int32,7,0) ,
          new ParDef("AV10CatNroSeqCampo",GXType.Int16,4,0) ,
          new ParDef("AV15SatNroSeqSubcampo",GXType.Int16,3,0) ,
          new ParDef("AV21ParmNroAutoridadeFinal",GXType.Int32,7,0)
          };
          // Update parameters: the new value as large text, then the five key columns.
          Object[] prmP01SP3;
          prmP01SP3 = new Object[] {
          new ParDef("SatValSubc",GXType.Clob,20480,0) ,
          new ParDef("AtdNro",GXType.Int32,6,0) ,
          new ParDef("CatNroSeqC",GXType.Int16,4,0) ,
          new ParDef("CatNroRepC",GXType.Int16,3,0) ,
          new ParDef("SatNroSeqS",GXType.Int16,3,0) ,
          new ParDef("SatNroRepS",GXType.Int16,3,0)
          };
          // FOR UPDATE OF SatValSubc NOWAIT locks the selected rows for the following updates and
          // makes the select fail immediately, instead of waiting, when another session already
          // holds a lock on them.
          def= new CursorDef[] {
              new CursorDef("P01SP2", "SELECT SatValSubc, SatNroSeqS, CatNroSeqC, AtdNro, CatNroRepC, SatNroRepS FROM MAT015 WHERE (AtdNro >= :AV20ParmNroAutoridadeInicial and CatNroSeqC = :AV10CatNroSeqCampo) AND (SatNroSeqS = :AV15SatNroSeqSubcampo) AND (AtdNro <= :AV21ParmNroAutoridadeFinal) ORDER BY AtdNro, CatNroSeqC  FOR UPDATE OF SatValSubc NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SP2, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01SP3", "UPDATE MAT015 SET SatValSubc=:SatValSubc  WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01SP3)
          };
       }
    }

    /// <summary>
    /// Copies the six selected columns into the buffers in select order; the update cursor returns
    /// no rows, so only case 0 exists.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
       }
    }

    /// <summary>
    /// Binds by position: case 0 takes range start, field, subfield and range end, as passed in
    /// executePrivate, and case 1 binds the value as long text followed by the keys.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
             case 1 :
                stmt.SetParameterLVChar(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                return;
       }
    }

 }

}
