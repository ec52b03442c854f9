/*
 * Renames the photo of each reader record chosen by a registration-date range and a selection
 * type. Each new name is built from a prefix, a slice of the record's code and a suffix. The entry
 * points copy their arguments into fields and call initialize, which builds the data-store
 * provider. They then call executePrivate, which walks the selecting cursor, writes each new name
 * through a second cursor and counts the rows. It ends by reporting the count and calling cleanup
 * to commit and release the context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class pimp002 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns its own context, so IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pimp002( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: borrows the caller's context, so cleanup commits but leaves the
      /// connections open.
      /// </summary>
      public pimp002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The ref arguments are copied in, and the field values are written back out after the work
      /// finishes; nothing in executePrivate reassigns those fields.
      /// </summary>
      public void execute( ref string aP0_TipSelecaoLeitores ,
                           ref DateTime aP1_DatCadastramentoIni ,
                           ref DateTime aP2_DatCadastramentoFim ,
                           ref string aP3_DscPrefixo ,
                           ref string aP4_DscSufixo )
      {
         this.AV19TipSelecaoLeitores = aP0_TipSelecaoLeitores;
         this.AV20DatCadastramentoIni = aP1_DatCadastramentoIni;
         this.AV21DatCadastramentoFim = aP2_DatCadastramentoFim;
         this.AV22DscPrefixo = aP3_DscPrefixo;
         this.AV23DscSufixo = aP4_DscSufixo;
         initialize();
         executePrivate();
         aP0_TipSelecaoLeitores=this.AV19TipSelecaoLeitores;
         aP1_DatCadastramentoIni=this.AV20DatCadastramentoIni;
         aP2_DatCadastramentoFim=this.AV21DatCadastramentoFim;
         aP3_DscPrefixo=this.AV22DscPrefixo;
         aP4_DscSufixo=this.AV23DscSufixo;
      }

      /// <summary>
      /// Returns the suffix field after execute, in the shape of a call that yields one value.
      /// </summary>
      public string executeUdp( ref string aP0_TipSelecaoLeitores ,
                                ref DateTime aP1_DatCadastramentoIni ,
                                ref DateTime aP2_DatCadastramentoFim ,
                                ref string aP3_DscPrefixo )
      {
         execute(ref aP0_TipSelecaoLeitores, ref aP1_DatCadastramentoIni, ref aP2_DatCadastramentoFim, ref aP3_DscPrefixo, ref aP4_DscSufixo);
         return AV23DscSufixo ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread with a fresh instance, whose context takes its
      /// submit settings from this one; it returns before that work finishes.
      /// </summary>
      public void executeSubmit( ref string aP0_TipSelecaoLeitores ,
                                 ref DateTime aP1_DatCadastramentoIni ,
                                 ref DateTime aP2_DatCadastramentoFim ,
                                 ref string aP3_DscPrefixo ,
                                 ref string aP4_DscSufixo )
      {
         pimp002 objpimp002;
         objpimp002 = new pimp002();
         objpimp002.AV19TipSelecaoLeitores = aP0_TipSelecaoLeitores;
         objpimp002.AV20DatCadastramentoIni = aP1_DatCadastramentoIni;
         objpimp002.AV21DatCadastramentoFim = aP2_DatCadastramentoFim;
         objpimp002.AV22DscPrefixo = aP3_DscPrefixo;
         objpimp002.AV23DscSufixo = aP4_DscSufixo;
         objpimp002.context.SetSubmitInitialConfig(context);
         objpimp002.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimp002);
         aP0_TipSelecaoLeitores=this.AV19TipSelecaoLeitores;
         aP1_DatCadastramentoIni=this.AV20DatCadastramentoIni;
         aP2_DatCadastramentoFim=this.AV21DatCadastramentoFim;
         aP3_DscPrefixo=this.AV22DscPrefixo;
         aP4_DscSufixo=this.AV23DscSufixo;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimp002)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // pimp065 supplies the start and end positions of the code slice used for every record.
         new pimp065(context ).execute( out  AV8PosIni, out  AV9PosFim);
         AV25QtdLeitores = 0;
         /* Using cursor P00SZ2 */
         pr_default.execute(0, new Object[] {AV20DatCadastramentoIni, AV21DatCadastramentoFim, AV19TipSelecaoLeitores});
         // The loop reads rows until the cursor status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1008UsbNomFoto = P00SZ2_A1008UsbNomFoto[0];
            A991UsbDatCada = P00SZ2_A991UsbDatCada[0];
            A52UsbCod = P00SZ2_A52UsbCod[0];
            // The slice length is inclusive of both ends, for example PosIni 3 and PosFim 6 give 4
            // characters.
            AV15Tamanho = (short)((AV9PosFim-AV8PosIni)+1);
            AV14CodStr = StringUtil.Substring( A52UsbCod, AV8PosIni, AV15Tamanho);
            // Each part is trimmed before joining, for example prefix "F", slice "0042" and suffix
            // ".jpg" give "F0042.jpg".
            AV12Nome = StringUtil.Trim( AV22DscPrefixo) + StringUtil.Trim( AV14CodStr) + StringUtil.Trim( AV23DscSufixo);
            A1008UsbNomFoto = AV12Nome;
            AV25QtdLeitores = (int)(AV25QtdLeitores+1);
            /* Using cursor P00SZ3 */
            pr_default.execute(1, new Object[] {A1008UsbNomFoto, A52UsbCod});
            pr_default.close(1);
            // Marks the cached table as changed after each write.
            dsDefault.SmartCacheProvider.SetUpdated("Emt011") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The count is formatted to at most six digits before it is added to the message list.
         GX_msglist.addItem("Quantidade de leitores modificados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV25QtdLeitores), 6, 0)));
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all writes made in the loop as one step, before cursors and connections are
         // closed.
         context.CommitDataStores("pimp002",pr_default);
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
      /// Must run before executePrivate, because it creates pr_default and the row buffers the
      /// cursor fills.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00SZ2_A1008UsbNomFoto = new string[] {""} ;
         P00SZ2_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         P00SZ2_A52UsbCod = new string[] {""} ;
         A1008UsbNomFoto = "";
         A991UsbDatCada = DateTime.MinValue;
         A52UsbCod = "";
         AV14CodStr = "";
         AV12Nome = "";
         // The first array list binds the three buffers to cursor 0; cursor 1 returns no columns,
         // so its list is empty.
         pr_default = new DataStoreProvider(context, new pimp002__default(),
            new Object[][] {
                new Object[] {
               P00SZ2_A1008UsbNomFoto, P00SZ2_A991UsbDatCada, P00SZ2_A52UsbCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The slice positions come from pimp065 and are kept as shorts, so AV15Tamanho is also a
      /// short.
      /// </summary>
      private short AV8PosIni ;
      private short AV9PosFim ;
      private short AV15Tamanho ;
      /// <summary>
      /// Counts every row written in the loop; it is reset to zero before the cursor opens.
      /// </summary>
      private int AV25QtdLeitores ;
      private string AV19TipSelecaoLeitores ;
      private string AV22DscPrefixo ;
      private string AV23DscSufixo ;
      private string scmdbuf ;
      private string A1008UsbNomFoto ;
      private string A52UsbCod ;
      private string AV14CodStr ;
      private string AV12Nome ;
      private DateTime AV20DatCadastramentoIni ;
      private DateTime AV21DatCadastramentoFim ;
      private DateTime A991UsbDatCada ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_TipSelecaoLeitores ;
      private DateTime aP1_DatCadastramentoIni ;
      private DateTime aP2_DatCadastramentoFim ;
      private string aP3_DscPrefixo ;
      private string aP4_DscSufixo ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the provider refills for each row read by cursor 0.
      /// </summary>
      private string[] P00SZ2_A1008UsbNomFoto ;
      private DateTime[] P00SZ2_A991UsbDatCada ;
      private string[] P00SZ2_A52UsbCod ;
   }

}
