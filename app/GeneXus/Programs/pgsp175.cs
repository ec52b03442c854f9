/*
 * Reads the RESERVALIB row from configuration table GST017 and turns the first four characters of
 * its value into four S/N flags. executePrivate opens cursor 0, keeps only the first row,
 * uppercases the value and then derives each flag from one character position. Each of the first
 * three flags is S only when its character is S, and N otherwise. The fourth flag is N only when
 * its character is N, and S otherwise. pgsp175__default supplies the SQL and copies fetched rows
 * into the buffers that initialize registers with pr_default, so initialize must run before
 * executePrivate.
 */
using System;
using Microsoft.VisualBasic;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
namespace GeneXus.Programs {
	public class pgsp175 : GXProcedure
   {
      public pgsp175( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp175( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

		/// <summary>
		/// Returns the fourth flag directly and hands the first three back through out parameters.
		/// </summary>
		public string executeUdp( out string aP0_IndReservaLib ,
                                out string aP1_IndInformaResponsavel ,
                                out string aP2_IndAgrupaUnidades )
      {
         execute(out aP0_IndReservaLib, out aP1_IndInformaResponsavel, out aP2_IndAgrupaUnidades, out aP3_IndExibirValidade);
         return AV13IndExibirValidade ;
      }

      public void executeSubmit( out string aP0_IndReservaLib ,
                                 out string aP1_IndInformaResponsavel ,
                                 out string aP2_IndAgrupaUnidades ,
                                 out string aP3_IndExibirValidade )
      {
         pgsp175 objpgsp175;
         objpgsp175 = new pgsp175();
         objpgsp175.AV10IndReservaLib = "" ;
         objpgsp175.AV11IndInformaResponsavel = "" ;
         objpgsp175.AV12IndAgrupaUnidades = "" ;
         objpgsp175.AV13IndExibirValidade = "" ;
         objpgsp175.context.SetSubmitInitialConfig(context);
         objpgsp175.initialize();
         // The queued copy runs executePrivate on a pool thread under the caller's culture, and
         // executePrivateCatch logs any failure there.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgsp175);
         aP0_IndReservaLib=this.AV10IndReservaLib;
         aP1_IndInformaResponsavel=this.AV11IndInformaResponsavel;
         aP2_IndAgrupaUnidades=this.AV12IndAgrupaUnidades;
         aP3_IndExibirValidade=this.AV13IndExibirValidade;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp175)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures are written to the event log under the Design category and are not
            // rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      public void execute( out string aP0_IndReservaLib ,
                           out string aP1_IndInformaResponsavel ,
                           out string aP2_IndAgrupaUnidades ,
                           out string aP3_IndExibirValidade )
      {
         // All four flags start empty, so a reused instance carries nothing over from an earlier
         // run.
         this.AV10IndReservaLib = "" ;
         this.AV11IndInformaResponsavel = "" ;
         this.AV12IndAgrupaUnidades = "" ;
         this.AV13IndExibirValidade = "" ;
         initialize();
         executePrivate();
         aP0_IndReservaLib=this.AV10IndReservaLib;
         aP1_IndInformaResponsavel=this.AV11IndInformaResponsavel;
         aP2_IndAgrupaUnidades=this.AV12IndAgrupaUnidades;
         aP3_IndExibirValidade=this.AV13IndExibirValidade;
      }

      private void executePrivate( )
      {
         /* Using cursor P00A52 */
         pr_default.execute(0);
         // Status 101 marks end of data. When no row matches, the loop body never runs and
         // AV9CfgValConteudo keeps the empty value set by initialize, so no position can read as S
         // or N.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158CfgCod = P00A52_A158CfgCod[0];
            A425CfgValCont = P00A52_A425CfgValCont[0];
            // Uppercasing lets lowercase settings count: a stored value of sn becomes SN.
            AV9CfgValConteudo = StringUtil.Upper( A425CfgValCont);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Worked example: content SN gives S for position 1 and N for position 2. The missing
         // position 3 gives N, and the missing position 4 gives S, because only an explicit N
         // turns the fourth flag off.
         AV10IndReservaLib = StringUtil.Substring( AV9CfgValConteudo, 1, 1);
         if ( ! ( StringUtil.StrCmp(AV10IndReservaLib, "S") == 0 ) )
         {
            AV10IndReservaLib = "N";
         }
         AV11IndInformaResponsavel = StringUtil.Substring( AV9CfgValConteudo, 2, 1);
         if ( ! ( StringUtil.StrCmp(AV11IndInformaResponsavel, "S") == 0 ) )
         {
            AV11IndInformaResponsavel = "N";
         }
         AV12IndAgrupaUnidades = StringUtil.Substring( AV9CfgValConteudo, 3, 1);
         if ( ! ( StringUtil.StrCmp(AV12IndAgrupaUnidades, "S") == 0 ) )
         {
            AV12IndAgrupaUnidades = "N";
         }
         // The default is inverted here, so anything other than N, including a missing character,
         // yields S.
         AV13IndExibirValidade = StringUtil.Substring( AV9CfgValConteudo, 4, 1);
         if ( ! ( StringUtil.StrCmp(AV13IndExibirValidade, "N") == 0 ) )
         {
            AV13IndExibirValidade = "S";
         }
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
         // Single-element arrays serve as row buffers, and getResults writes element 0 of each on
         // every fetch.
         P00A52_A158CfgCod = new string[] {""} ;
         P00A52_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV9CfgValConteudo = "";
         // The buffers are registered in the order getResults fills them: the code first, then the
         // value.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp175__default(),
            new Object[][] {
                new Object[] {
               P00A52_A158CfgCod, P00A52_A425CfgValCont
               }
            }
         );
         context.Gx_err = (short)(0);
      }

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string scmdbuf ;
      private string[] P00A52_A158CfgCod ;
      private string[] P00A52_A425CfgValCont ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV9CfgValConteudo ;
      private string AV10IndReservaLib ;
      private string AV11IndInformaResponsavel ;
      private string AV12IndAgrupaUnidades ;
      private string AV13IndExibirValidade ;
      private string aP0_IndReservaLib ;
      private string aP1_IndInformaResponsavel ;
      private string aP2_IndAgrupaUnidades ;
      private string aP3_IndExibirValidade ;
   }

   public class pgsp175__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// This array is shared by all instances and is built once, on the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00A52 ;
            prmP00A52 = new Object[] {
            } ;
            // The filter is a literal, so the cursor has no parameters and setParameters has
            // nothing to bind.
            def = new CursorDef[] {
                new CursorDef("P00A52", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'RESERVALIB' ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A52,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Column 1 is read as up to 10 characters into the code buffer and column 2 as up to 150
      /// characters into the value buffer; only cursor 0 exists.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 10);
               ((string[]) buf[1])[0] = rslt.getString(2, 150);
               break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
