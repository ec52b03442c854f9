/*
 * Records a text value for a register number and a three-character label across two tables. It
 * first makes sure a parent row keyed by the number exists in IAT002, then either appends the
 * value to the matching label row in IAT0021 or inserts a new label row. The SQL sits in cursor
 * slots 0–4 of the helper class at the bottom, and the procedure class runs them in a fixed order
 * through pr_default, whose result buffers are wired up in initialize. Text is kept as five
 * 200-character columns, so up to 1000 characters fit per label. All changes are committed in
 * cleanup at the end of executePrivate.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Attributes;
namespace GeneXus.Programs {
	/// <summary>
	/// The AV fields hold parameters and working values, the A fields hold the current column
	/// values, and the P00S5x arrays receive the rows read by cursors 0 and 2.
	/// </summary>
	public class piap002 : GXProcedure
	{
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and, as IsMain, closes the
      /// connections when it finishes.
      /// </summary>
      public piap002( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Entry used from another program: it shares the caller's context, so its connections stay
      /// open after cleanup.
      /// </summary>
      public piap002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the three arguments into fields, runs the work synchronously and copies the fields
      /// back, so callers see the by-reference values after the call.
      /// </summary>
      public void execute( ref int aP0_RegNroSeq ,
                           ref string aP1_Etiqueta ,
                           ref string aP2_Conteudo )
      {
         this.AV8RegNroSeq = aP0_RegNroSeq;
         this.AV9Etiqueta = aP1_Etiqueta;
         this.AV10Conteudo = aP2_Conteudo;
         initialize();
         executePrivate();
         aP0_RegNroSeq = this.AV8RegNroSeq;
         aP1_Etiqueta = this.AV9Etiqueta;
         aP2_Conteudo = this.AV10Conteudo;
      }

      /// <summary>
      /// Function-style form: the content argument comes from the aP2_Conteudo field, and the
      /// return value is AV10Conteudo after the run.
      /// </summary>
      public String executeUdp( ref int aP0_RegNroSeq ,
                                ref string aP1_Etiqueta )
      {
         execute(ref aP0_RegNroSeq, ref aP1_Etiqueta, ref aP2_Conteudo);
         return AV10Conteudo ;
      }

      /// <summary>
      /// Runs the work on a separate instance queued to the thread pool, so the call returns before
      /// the database work finishes; the new instance takes its initial configuration from this
      /// context.
      /// </summary>
      public void executeSubmit( ref int aP0_RegNroSeq ,
                                 ref string aP1_Etiqueta ,
                                 ref string aP2_Conteudo )
      {
         piap002 objpiap002;
         objpiap002 = new piap002();
         objpiap002.AV8RegNroSeq = aP0_RegNroSeq;
         objpiap002.AV9Etiqueta = aP1_Etiqueta;
         objpiap002.AV10Conteudo = aP2_Conteudo;
         objpiap002.context.SetSubmitInitialConfig(context);
         objpiap002.initialize();
         // The new instance is passed as the state object and runs through executePrivateCatch,
         // which logs any exception.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpiap002);
         aP0_RegNroSeq = this.AV8RegNroSeq;
         aP1_Etiqueta = this.AV9Etiqueta;
         aP2_Conteudo = this.AV10Conteudo;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((piap002)stateInfo).executePrivate();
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
         // The flag becomes "S" when a row is found and stays "N" otherwise; it is reset before
         // each lookup.
         AV12IndExiste = "N" ;
         /* Using cursor P00S52 */
         pr_default.execute(0, new Object[] {AV8RegNroSeq});
         // Status 101 ends the loop when the cursor has no row, and the break keeps only the first
         // matching row, so this is an existence check.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A184RegNroSeq = P00S52_A184RegNroSeq[0] ;
            AV12IndExiste = "S" ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No parent row exists for the number yet, so one is inserted with only the key column
         // before the label row is written.
         if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
         {
            A184RegNroSeq = AV8RegNroSeq ;
            /* Using cursor P00S53 */
            pr_default.execute(1, new Object[] {A184RegNroSeq});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("IAT002") ;
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message;
            // otherwise the error state is cleared.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
         }
         // Second lookup: the label row for this number and label, read by cursor 2 with UPDLOCK,
         // which holds the lock until the commit in cleanup.
         AV12IndExiste = "N" ;
         /* Using cursor P00S54 */
         pr_default.execute(2, new Object[] {AV8RegNroSeq, AV9Etiqueta});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A185RetCodEtiq = P00S54_A185RetCodEtiq[0] ;
            A184RegNroSeq = P00S54_A184RegNroSeq[0] ;
            A863RetDes5Con = P00S54_A863RetDes5Con[0] ;
            A862RetDes4Con = P00S54_A862RetDes4Con[0] ;
            A861RetDes3Con = P00S54_A861RetDes3Con[0] ;
            A860RetDes2Con = P00S54_A860RetDes2Con[0] ;
            A859RetDes1Con = P00S54_A859RetDes1Con[0] ;
            AV12IndExiste = "S" ;
            // Rebuilds the stored text by joining the five slices in order.
            AV11ContAux = A859RetDes1Con + A860RetDes2Con + A861RetDes3Con + A862RetDes4Con + A863RetDes5Con ;
            // Stored text that is empty or only blanks is replaced by the new content rather than
            // appended to.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ContAux)) )
            {
               // Appends the new content with "%" between the two parts; for example, 150 stored
               // characters plus 60 new ones give 150 + 1 + 60 = 211 characters.
               AV11ContAux = StringUtil.Concat( AV11ContAux, AV10Conteudo, "%");
               // Past 1000 characters only a message is queued; the write still goes ahead, and
               // the slicing below keeps just the first 1000 characters.
               if ( StringUtil.Len( AV11ContAux) > 1000 )
               {
                  Gx_msg = "Iap002 Estourou tamanho do campo para registro " + StringUtil.Str( (decimal)(AV8RegNroSeq), 7, 0);
                  GX_msglist.addItem(Gx_msg);
               }
            }
            else
            {
               AV11ContAux = AV10Conteudo ;
            }
            // Splits the text back into 200-character pieces starting at positions 1, 201, 401,
            // 601 and 801; the 211-character example puts 200 characters in the first column and
            // 11 in the second, leaving the last three empty.
            A859RetDes1Con = StringUtil.Substring( AV11ContAux, 1, 200);
            A860RetDes2Con = StringUtil.Substring( AV11ContAux, 201, 200);
            A861RetDes3Con = StringUtil.Substring( AV11ContAux, 401, 200);
            A862RetDes4Con = StringUtil.Substring( AV11ContAux, 601, 200);
            A863RetDes5Con = StringUtil.Substring( AV11ContAux, 801, 200);
            /* Using cursor P00S55 */
            pr_default.execute(3, new Object[] {A863RetDes5Con, A862RetDes4Con, A861RetDes3Con, A860RetDes2Con, A859RetDes1Con, A184RegNroSeq, A185RetCodEtiq});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("IAT0021") ;
            // Only the first row is handled; the break leaves the flag at "S", so the insert below
            // is skipped.
            if (true) break;
         }
         pr_default.close(2);
         // No label row exists, so a new one is inserted with the content split the same way,
         // again capped at 1000 characters.
         if ( StringUtil.StrCmp(AV12IndExiste, "N") == 0 )
         {
            A184RegNroSeq = AV8RegNroSeq ;
            A185RetCodEtiq = AV9Etiqueta ;
            A859RetDes1Con = StringUtil.Substring( AV10Conteudo, 1, 200);
            A860RetDes2Con = StringUtil.Substring( AV10Conteudo, 201, 200);
            A861RetDes3Con = StringUtil.Substring( AV10Conteudo, 401, 200);
            A862RetDes4Con = StringUtil.Substring( AV10Conteudo, 601, 200);
            A863RetDes5Con = StringUtil.Substring( AV10Conteudo, 801, 200);
            /* Using cursor P00S56 */
            pr_default.execute(4, new Object[] {A184RegNroSeq, A185RetCodEtiq, A859RetDes1Con, A860RetDes2Con, A861RetDes3Con, A862RetDes4Con, A863RetDes5Con});
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("IAT0021") ;
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
         }
         // cleanup commits the parent and label writes and ends the procedure, so no statements
         // may follow it.
         cleanup();
      }

      /// <summary>
      /// Commits the default data store, closes connections only for a standalone run and then
      /// exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("piap002",pr_default);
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
      /// Must run before executePrivate: it resets the working values and creates pr_default,
      /// binding each cursor index to the arrays that getResults fills.
      /// </summary>
      public override void initialize( )
      {
         AV12IndExiste = "";
         scmdbuf = "";
         P00S52_A184RegNroSeq = new int[1] ;
         Gx_emsg = "";
         P00S54_A185RetCodEtiq = new string[] {""} ;
         P00S54_A184RegNroSeq = new int[1] ;
         P00S54_A863RetDes5Con = new string[] {""} ;
         P00S54_A862RetDes4Con = new string[] {""} ;
         P00S54_A861RetDes3Con = new string[] {""} ;
         P00S54_A860RetDes2Con = new string[] {""} ;
         P00S54_A859RetDes1Con = new string[] {""} ;
         A185RetCodEtiq = "";
         A863RetDes5Con = "";
         A862RetDes4Con = "";
         A861RetDes3Con = "";
         A860RetDes2Con = "";
         A859RetDes1Con = "";
         AV11ContAux = "";
         Gx_msg = "";
         // The outer array has one entry per cursor in getCursors order; only entries 0 and 2 list
         // buffers, because the other three cursors write and return no rows.
         pr_default = new DataStoreProvider(context, new piap002__default(),
            new Object[][] {
                new Object[] {
               P00S52_A184RegNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               P00S54_A185RetCodEtiq, P00S54_A184RegNroSeq, P00S54_A863RetDes5Con, P00S54_A862RetDes4Con, P00S54_A861RetDes3Con, P00S54_A860RetDes2Con, P00S54_A859RetDes1Con
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
      }

      private int AV8RegNroSeq ;
      private int A184RegNroSeq ;
      private int GX_INS93 ;
      private int GX_INS94 ;
      private string AV9Etiqueta ;
      private string AV10Conteudo ;
      private string AV12IndExiste ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string A185RetCodEtiq ;
      private string A863RetDes5Con ;
      private string A862RetDes4Con ;
      private string A861RetDes3Con ;
      private string A860RetDes2Con ;
      private string A859RetDes1Con ;
      private string AV11ContAux ;
      private string Gx_msg ;
      private IGxDataStore dsDefault ;
      private int aP0_RegNroSeq ;
      private string aP1_Etiqueta ;
      private string aP2_Conteudo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element arrays used as output buffers; each read overwrites element 0 with the
      /// current row.
      /// </summary>
      private int[] P00S52_A184RegNroSeq ;
      private string[] P00S54_A185RetCodEtiq ;
      private int[] P00S54_A184RegNroSeq ;
      private string[] P00S54_A863RetDes5Con ;
      private string[] P00S54_A862RetDes4Con ;
      private string[] P00S54_A861RetDes3Con ;
      private string[] P00S54_A860RetDes2Con ;
      private string[] P00S54_A859RetDes1Con ;
   }

   /// <summary>
   /// Holds the SQL and parameter definitions for the five cursors used by piap002, addressed by
   /// index.
   /// </summary>
   public class piap002__default : DataStoreHelperBase, IDataStoreHelper
   {
        /// <summary>
        /// The index order is fixed: 0 and 2 are reading cursors and 1, 3 and 4 write, and
        /// executePrivate refers to them by these positions.
        /// </summary>
        public ICursor[] getCursors( )
        {
           cursorDefinitions();
           return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// The field is static, so every call to getCursors rebuilds the shared definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       Object[] prmP00S52;
       prmP00S52 = new Object[] {
       new ParDef("@AV8RegNroSeq",GXType.Int32,7,0)
       };
       Object[] prmP00S53;
       prmP00S53 = new Object[] {
       new ParDef("@RegNroSeq",GXType.Int32,7,0)
       };
       Object[] prmP00S54;
       prmP00S54 = new Object[] {
       new ParDef("@AV8RegNroSeq",GXType.Int32,7,0) ,
       new ParDef("@AV9Etiqueta",GXType.Char,3,0)
       };
       Object[] prmP00S55;
       prmP00S55 = new Object[] {
       new ParDef("@RetDes5Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes4Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes3Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes2Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes1Con",GXType.VarChar,200,0) ,
       new ParDef("@RegNroSeq",GXType.Int32,7,0) ,
       new ParDef("@RetCodEtiq",GXType.Char,3,0)
       };
       Object[] prmP00S56;
       prmP00S56 = new Object[] {
       new ParDef("@RegNroSeq",GXType.Int32,7,0) ,
       new ParDef("@RetCodEtiq",GXType.Char,3,0) ,
       new ParDef("@RetDes1Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes2Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes3Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes4Con",GXType.VarChar,200,0) ,
       new ParDef("@RetDes5Con",GXType.VarChar,200,0)
       };
       // Parameters are matched, in order, to the values executePrivate passes; the label
       // parameter is a 3-character Char and each text part is a VarChar of 200.
       def= new CursorDef[] {
           new CursorDef("P00S52", "SELECT [RegNroSeq] FROM [IAT002] WITH (UPDLOCK) WHERE [RegNroSeq] = @AV8RegNroSeq ORDER BY [RegNroSeq] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00S52,1,0,true,true )
          ,new CursorDef("P00S53", "INSERT INTO [IAT002]([RegNroSeq]) VALUES(@RegNroSeq)", GxErrorMask.GX_NOMASK,prmP00S53)
          ,new CursorDef("P00S54", "SELECT [RetCodEtiq], [RegNroSeq], [RetDes5Con], [RetDes4Con], [RetDes3Con], [RetDes2Con], [RetDes1Con] FROM [IAT0021] WITH (UPDLOCK) WHERE ([RegNroSeq] = @AV8RegNroSeq) and ([RetCodEtiq] = @AV9Etiqueta) ORDER BY [RegNroSeq], [RetCodEtiq]  OPTION (MAXDOP 1)",true, GxErrorMask.GX_NOMASK, true, this,prmP00S54,100,0,true,false )
          ,new CursorDef("P00S55", "UPDATE [IAT0021] SET [RetDes5Con]=@RetDes5Con, [RetDes4Con]=@RetDes4Con, [RetDes3Con]=@RetDes3Con, [RetDes2Con]=@RetDes2Con, [RetDes1Con]=@RetDes1Con  WHERE [RegNroSeq] = @RegNroSeq AND [RetCodEtiq] = @RetCodEtiq", GxErrorMask.GX_NOMASK,prmP00S55)
          ,new CursorDef("P00S56", "INSERT INTO [IAT0021] ([RegNroSeq], [RetCodEtiq], [RetDes1Con], [RetDes2Con], [RetDes3Con], [RetDes4Con], [RetDes5Con]) VALUES (@RegNroSeq, @RetCodEtiq, @RetDes1Con, @RetDes2Con, @RetDes3Con, @RetDes4Con, @RetDes5Con)", GxErrorMask.GX_NOMASK,prmP00S56)
       };
    }

    /// <summary>
    /// Copies the current row into the buffers given for that cursor in initialize; column numbers
    /// follow the SELECT column order, so buffer 2 holds RetDes5Con and buffer 6 holds RetDes1Con.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                ((string[]) buf[3])[0] = rslt.getString(4, 200);
                ((string[]) buf[4])[0] = rslt.getString(5, 200);
                ((string[]) buf[5])[0] = rslt.getString(6, 200);
                ((string[]) buf[6])[0] = rslt.getString(7, 200);
                return;
       }
    }

 }

}
