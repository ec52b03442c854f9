/*
 * Lists the direct children of one repository element. One parameterized query selects the rows
 * whose parent number equals the given value, in sequence order. Collection rows are kept only
 * when the filter text is "Todas" or the row's indicator is "S"; other element types always pass.
 * Each row becomes a new item with a readable type description, and the item is added to the
 * output collection. execute runs this synchronously, executeUdp wraps it as a return value, and
 * executeSubmit queues it on a pool thread. The __default helper holds the query text, binds the
 * two parameters and copies the seven columns into one-element buffers.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Data;
using GeneXus.Resources;
using System.Threading;

namespace GeneXus.Programs {
   public class retornafilhosdeelementodorepositorioinstitucional : GXProcedure
   {
      public retornafilhosdeelementodorepositorioinstitucional( )
      {
         // Without a caller's context, the procedure makes its own context and loads the data
         // stores. IsMain = true then makes cleanup close those connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      public retornafilhosdeelementodorepositorioinstitucional( IGxContext context )
      {
         // A shared context means the caller owns the connections, so IsMain is false and cleanup
         // leaves them open.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( int aP0_ParmNroElementoPai ,
                           string aP1_ParmTipFiltroColecoes ,
                           out GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP2_ParmSdtElementosRepositorioInstitucional )
      {
         this.AV8ParmNroElementoPai = aP0_ParmNroElementoPai;
         this.AV11ParmTipFiltroColecoes = aP1_ParmTipFiltroColecoes;
         // A new collection is made on each call, so results from an earlier call are never
         // returned again.
         this.AV9ParmSdtElementosRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Eltarix") ;
         initialize();
         executePrivate();
         // executePrivate has already filled the field, so the out parameter gets the finished
         // list.
         aP2_ParmSdtElementosRepositorioInstitucional=this.AV9ParmSdtElementosRepositorioInstitucional;
      }

      public GXBaseCollection<SdtSdtElementosRepositorioInstitucional> executeUdp( int aP0_ParmNroElementoPai ,
                                                                                   string aP1_ParmTipFiltroColecoes )
      {
         // The out argument is this object's own field, so the list returned is the one execute
         // just filled.
         execute(aP0_ParmNroElementoPai, aP1_ParmTipFiltroColecoes, out aP2_ParmSdtElementosRepositorioInstitucional);
         return AV9ParmSdtElementosRepositorioInstitucional ;
      }

      public void executeSubmit( int aP0_ParmNroElementoPai ,
                                 string aP1_ParmTipFiltroColecoes ,
                                 out GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP2_ParmSdtElementosRepositorioInstitucional )
      {
         retornafilhosdeelementodorepositorioinstitucional objretornafilhosdeelementodorepositorioinstitucional;
         // A separate instance runs in the background, so its state does not clash with this
         // object's. The method returns without waiting for the query.
         objretornafilhosdeelementodorepositorioinstitucional = new retornafilhosdeelementodorepositorioinstitucional();
         objretornafilhosdeelementodorepositorioinstitucional.AV8ParmNroElementoPai = aP0_ParmNroElementoPai;
         objretornafilhosdeelementodorepositorioinstitucional.AV11ParmTipFiltroColecoes = aP1_ParmTipFiltroColecoes;
         objretornafilhosdeelementodorepositorioinstitucional.AV9ParmSdtElementosRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Eltarix") ;
         objretornafilhosdeelementodorepositorioinstitucional.context.SetSubmitInitialConfig(context);
         objretornafilhosdeelementodorepositorioinstitucional.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornafilhosdeelementodorepositorioinstitucional);
         aP2_ParmSdtElementosRepositorioInstitucional=this.AV9ParmSdtElementosRepositorioInstitucional;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornafilhosdeelementodorepositorioinstitucional)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      protected void executePrivate( )
      {
         // The collection is cleared first, so the output holds only this parent's children.
         AV9ParmSdtElementosRepositorioInstitucional.Clear();
         /* Using cursor P01RJ2 */
         pr_default.execute(0, new Object[] {AV8ParmNroElementoPai, AV11ParmTipFiltroColecoes});
         // Each pass copies the current row out of the buffers, then readNext moves on. The loop
         // ends when the cursor status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1326RpiInd1 = P01RJ2_A1326RpiInd1[0];
            A1324RpiNroElem = P01RJ2_A1324RpiNroElem[0];
            A1320RpiNom = P01RJ2_A1320RpiNom[0];
            A1321RpiDscGera = P01RJ2_A1321RpiDscGera[0];
            A1325RpiQtdDocu = P01RJ2_A1325RpiQtdDocu[0];
            A1319RpiNroSequ = P01RJ2_A1319RpiNroSequ[0];
            A1323RpiTipElem = P01RJ2_A1323RpiTipElem[0];
            // Known type codes map to names. Any other code is used as its own description: a row
            // of type "XYZ" gets the description "XYZ".
            if ( StringUtil.StrCmp(A1323RpiTipElem, "RPI") == 0 )
            {
               A1339RpiDscTipE = "Repositório Institucional";
            }
            else if ( StringUtil.StrCmp(A1323RpiTipElem, "COM") == 0 )
            {
               A1339RpiDscTipE = "Comunidade";
            }
            else if ( StringUtil.StrCmp(A1323RpiTipElem, "SUB") == 0 )
            {
               A1339RpiDscTipE = "Subcomunidade";
            }
            else if ( StringUtil.StrCmp(A1323RpiTipElem, "COL") == 0 )
            {
               A1339RpiDscTipE = "Coleção";
            }
            else
            {
               A1339RpiDscTipE = A1323RpiTipElem;
            }
            // A new item is created for every row before its fields are filled and it is added.
            AV10SdtItemElementoRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Numero = A1319RpiNroSequ;
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Nome = A1320RpiNom;
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Tipo = A1323RpiTipElem;
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Descricaogeral = A1321RpiDscGera;
            // The child's parent number is the value the query matched, so it equals
            // AV8ParmNroElementoPai on every item.
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Numeropai = A1324RpiNroElem;
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Qtddocumentos = A1325RpiQtdDocu;
            AV10SdtItemElementoRepositorioInstitucional.gxTpr_Dsctipelemento = A1339RpiDscTipE;
            AV9ParmSdtElementosRepositorioInstitucional.Add(AV10SdtItemElementoRepositorioInstitucional, 0);
            pr_default.readNext(0);
         }
         // The cursor is closed before cleanup, which also calls exitApplication.
         pr_default.close(0);
         cleanup();
      }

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
         scmdbuf = "";
         // Each column gets a one-element array, which the helper overwrites for each row read.
         // Their order here must match buf indexes 0 to 6 in getResults.
         P01RJ2_A1326RpiInd1 = new string[] {""} ;
         P01RJ2_A1324RpiNroElem = new int[1] ;
         P01RJ2_A1320RpiNom = new string[] {""} ;
         P01RJ2_A1321RpiDscGera = new string[] {""} ;
         P01RJ2_A1325RpiQtdDocu = new int[1] ;
         P01RJ2_A1319RpiNroSequ = new int[1] ;
         P01RJ2_A1323RpiTipElem = new string[] {""} ;
         A1326RpiInd1 = "";
         A1320RpiNom = "";
         A1321RpiDscGera = "";
         A1323RpiTipElem = "";
         A1339RpiDscTipE = "";
         AV10SdtItemElementoRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
         // The one cursor definition lines up with index 0 in getCursors, getResults and
         // setParameters.
         pr_default = new DataStoreProvider(context, new retornafilhosdeelementodorepositorioinstitucional__default(),
            new Object[][] {
                new Object[] {
               P01RJ2_A1326RpiInd1, P01RJ2_A1324RpiNroElem, P01RJ2_A1320RpiNom, P01RJ2_A1321RpiDscGera, P01RJ2_A1325RpiQtdDocu, P01RJ2_A1319RpiNroSequ, P01RJ2_A1323RpiTipElem
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8ParmNroElementoPai ;
      private int A1324RpiNroElem ;
      private int A1325RpiQtdDocu ;
      private int A1319RpiNroSequ ;
      private string AV11ParmTipFiltroColecoes ;
      private string scmdbuf ;
      private string A1326RpiInd1 ;
      private string A1320RpiNom ;
      private string A1323RpiTipElem ;
      private string A1339RpiDscTipE ;
      private string A1321RpiDscGera ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01RJ2_A1326RpiInd1 ;
      private int[] P01RJ2_A1324RpiNroElem ;
      private string[] P01RJ2_A1320RpiNom ;
      private string[] P01RJ2_A1321RpiDscGera ;
      private int[] P01RJ2_A1325RpiQtdDocu ;
      private int[] P01RJ2_A1319RpiNroSequ ;
      private string[] P01RJ2_A1323RpiTipElem ;
      private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> aP2_ParmSdtElementosRepositorioInstitucional ;
      private GXBaseCollection<SdtSdtElementosRepositorioInstitucional> AV9ParmSdtElementosRepositorioInstitucional ;
      private SdtSdtElementosRepositorioInstitucional AV10SdtItemElementoRepositorioInstitucional ;
   }

   public class retornafilhosdeelementodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] cmdBufferswhere = new Object[]{
            new Object[]{"AV8ParmNroElementoPai",GXType.Int32,5,0} ,
            new Object[]{"AV11ParmTipFiltroColecoes",GXType.Char,20,0} } ;
            // RpiNroElem = parent selects the children. Rows that are not collections always pass.
            // Collection rows pass when the filter is "Todas" or RpiInd1 is "S". With filter
            // "Publicas", a collection whose RpiInd1 is "N" is dropped, while a community is kept.
            // Because RpiNroElem is fixed, the rows come back in RpiNroSequ order.
            def = new CursorDef[] {
            new CursorDef("P01RJ2", "SELECT RpiInd1, RpiNroElem, RpiNom, RpiDscGera, RpiQtdDocu, RpiNroSequ, RpiTipElem FROM T0127 WHERE (RpiNroElem = :AV8ParmNroElementoPai) AND (RpiTipElem <> 'COL' or ( :AV11ParmTipFiltroColecoes = 'Todas' or RpiInd1 = 'S')) ORDER BY RpiNroElem, RpiNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferswhere, 100, GxCacheFrequency.OFF ,false,false )
             } ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position 1 to 7 in the SELECT's order. Fixed-width strings
               // are read at lengths 1, 100 and 3, and the 3-character type fits codes such as
               // "COL".
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameters bind by position: the int parent number first, then the filter text
                  // as Char. This matches the order of the Object array passed to execute(0, ...).
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
         }
      }
   }

}
