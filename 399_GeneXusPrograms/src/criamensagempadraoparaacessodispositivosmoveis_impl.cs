/*
 * Adds the default mobile-device access message to table abt031 only when no row of type DM exists
 * yet. executePrivate first reads every DM row through cursor 0, and only sets a flag if at least
 * one is found. If none was found, it gets a new number from proximonumeromensagem and inserts the
 * row through cursor 1. The outcome of the insert goes into Gx_err. cleanup then commits. The
 * __default helper holds both SQL statements and moves values between the one-element buffers and
 * the database.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class criamensagempadraoparaacessodispositivosmoveis : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores. IsMain set
      /// to true makes cleanup close the connections at the end.
      /// </summary>
      public criamensagempadraoparaacessodispositivosmoveis( )
      {
         /* Execution Constructor */
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain
      /// false leaves that context's connections open.
      /// </summary>
      public criamensagempadraoparaacessodispositivosmoveis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run first because it creates pr_default and the row buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a fresh instance whose context is seeded from this context's submit settings, so
      /// the caller returns without waiting for the insert.
      /// </summary>
      public void executeSubmit( )
      {
         criamensagempadraoparaacessodispositivosmoveis objcriamensagempadraoparaacessodispositivosmoveis;
         objcriamensagempadraoparaacessodispositivosmoveis = new criamensagempadraoparaacessodispositivosmoveis();
         objcriamensagempadraoparaacessodispositivosmoveis.context.SetSubmitInitialConfig(context);
         objcriamensagempadraoparaacessodispositivosmoveis.initialize();
         // Work is queued on a pool thread with this procedure's settings. A failure of the
         // queued run is written to the event log and not rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcriamensagempadraoparaacessodispositivosmoveis);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((criamensagempadraoparaacessodispositivosmoveis)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV9IndJaExisteMensagens = false;
         /* Using cursor P01QK2 */
         pr_default.execute(0);
         // Status 101 ends the fetch. One DM row is enough to set the flag and skip the insert;
         // the loop still reads the rest.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1280CarTipApli = P01QK2_A1280CarTipApli[0];
            A73CarNro = P01QK2_A73CarNro[0];
            AV9IndJaExisteMensagens = true;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( ! AV9IndJaExisteMensagens )
         {
            // The key of the new row comes from proximonumeromensagem and not from the query
            // above, which only checks whether a DM row exists.
            new proximonumeromensagem(context ).execute( out  AV8CarNro) ;
            A73CarNro = AV8CarNro;
            A395CarNom = "Acesso dispositivos móveis";
            // CarUltSeq starts at 0 and CarInd1 starts empty. Setting n1124CarValText to false
            // makes setParameters bind the text rather than a null.
            A396CarUltSeq = 0;
            A1282CarInd1 = "";
            A1280CarTipApli = "DM";
            A1124CarValText = "Tenha a biblioteca em suas mãos!<BR>Utilizando seu smartphone, tablet ou outro dispositivo móvel é possível consultar o acervo, fazer reservas, renovações e consultar seu histórico de empréstimos.<BR><BR>Acesse http://url_da_aplicacao/servlet/mleitor<BR><BR>ou aponte a câmera para o QR Code abaixo.";
            n1124CarValText = false;
            /* Using cursor P01QK3 */
            pr_default.execute(1, new Object[] {A73CarNro, A395CarNom, A396CarUltSeq, n1124CarValText, A1124CarValText, A1280CarTipApli, A1282CarInd1});
            pr_default.close(1);
            // Flags abt031 as changed for the data store's smart cache right after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("abt031") ;
            // An insert status of 1 is reported as Gx_err 1 with the GXM_noupdate message. Any
            // other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits under this procedure's name before closing anything. Only a standalone run closes
      /// connections, so a caller that shares the context keeps its own.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "criamensagempadraoparaacessodispositivosmoveis", pr_default);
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
      /// The buffers are handed to the provider in the order getResults fills them: type, then
      /// number. Cursor 1 gets an empty list because the insert returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P01QK2_A1280CarTipApli = new string[] {""} ;
         P01QK2_A73CarNro = new short[1] ;
         A1280CarTipApli = "";
         A395CarNom = "";
         A1282CarInd1 = "";
         A1124CarValText = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new criamensagempadraoparaacessodispositivosmoveis__default(),
            new Object[][] {
                new Object[] {
               P01QK2_A1280CarTipApli, P01QK2_A73CarNro
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A1280CarTipApli ;
      private string A395CarNom ;
      private string A1282CarInd1 ;
      private string Gx_emsg ;
      private bool AV9IndJaExisteMensagens ;
      private bool n1124CarValText ;
      private string A1124CarValText ;
      private short A73CarNro ;
      private short AV8CarNro ;
      private short A396CarUltSeq ;
      private int GX_INS25 ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01QK2_A1280CarTipApli ;
      private short[] P01QK2_A73CarNro ;
   }

   public class criamensagempadraoparaacessodispositivosmoveis__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Built on first use and shared by every instance. Index 0 is the select and index 1 the
      /// insert, matching the cursor numbers used with pr_default.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01QK2;
            prmP01QK2 = new Object[] {
            };
            Object[] prmP01QK3;
            prmP01QK3 = new Object[] {
            new Object[] {"CarNro",GXType.Int16,3,0} ,
            new Object[] {"CarNom",GXType.Char,30,0} ,
            new Object[] {"CarUltSeq",GXType.Int16,3,0} ,
            new Object[] {"CarValText",GXType.LongVarChar,921600,500} ,
            new Object[] {"CarTipApli",GXType.Char,2,0} ,
            new Object[] {"CarInd1",GXType.Char,1,0}
            };
            // Besides the six bound parameters, the insert writes a single blank into CarDscRotu
            // and CarCampo1L.
            def= new CursorDef[] {
                new CursorDef("P01QK2", "SELECT CarTipApli, CarNro FROM abt031 WHERE CarTipApli = 'DM' ORDER BY CarNro ",false, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01QK2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P01QK3", "INSERT INTO abt031(CarNro, CarNom, CarUltSeq, CarValText, CarTipApli, CarInd1, CarDscRotu, CarCampo1L) VALUES(:CarNro, :CarNom, :CarUltSeq, :CarValText, :CarTipApli, :CarInd1, ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01QK3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the current row into element 0 of each buffer: CarTipApli read as 2
               // characters, then CarNro.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  // parms[3] is the null flag for the text. It decides between a Text null and a
                  // long-varchar value for parameter 4; the other parameters follow the order of
                  // the parameter list.
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Text );
                  }
                  else
                  {
                     stmt.SetParameterLVChar(4, (string)parms[4]);
                  }
                  stmt.SetParameterChar(5, (string)parms[5]);
                  stmt.SetParameterChar(6, (string)parms[6]);
                  return;
         }
      }

   }

}
