/*
 * Builds a fixed list of periodicity entries and hands it back as a collection. Each entry pairs a
 * one-character code with a Portuguese description. execute creates an empty collection,
 * initialize prepares the item field, and executePrivate appends twenty entries in a set order
 * from "#" to "|". Nothing is read from parameters or data stores, so every run yields the same
 * codes and descriptions. executeUdp returns the collection directly, and executeSubmit fills a
 * separate instance on a thread pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class retornaperiodicidadespadraomarc : GXProcedure
   {
      public retornaperiodicidadespadraomarc( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaperiodicidadespadraomarc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtSdtPeriodicidades> aP0_SdtRolPeriodicidades )
      {
         // A new collection is created for every call, so repeated calls do not accumulate entries
         // from an earlier run.
         this.AV9SdtRolPeriodicidades = new GXBaseCollection<SdtSdtPeriodicidades>( context, "SdtPeriodicidades", "Multiacervo") ;
         initialize();
         executePrivate();
         aP0_SdtRolPeriodicidades=this.AV9SdtRolPeriodicidades;
      }

      public GXBaseCollection<SdtSdtPeriodicidades> executeUdp( )
      {
         execute(out aP0_SdtRolPeriodicidades);
         return AV9SdtRolPeriodicidades ;
      }

      public void executeSubmit( out GXBaseCollection<SdtSdtPeriodicidades> aP0_SdtRolPeriodicidades )
      {
         retornaperiodicidadespadraomarc objretornaperiodicidadespadraomarc;
         objretornaperiodicidadespadraomarc = new retornaperiodicidadespadraomarc();
         objretornaperiodicidadespadraomarc.AV9SdtRolPeriodicidades = new GXBaseCollection<SdtSdtPeriodicidades>( context, "SdtPeriodicidades", "Multiacervo") ;
         objretornaperiodicidadespadraomarc.context.SetSubmitInitialConfig(context);
         objretornaperiodicidadespadraomarc.initialize();
         // The entries are built on a pool thread into the separate instance's own collection,
         // created just above.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaperiodicidadespadraomarc);
         aP0_SdtRolPeriodicidades=this.AV9SdtRolPeriodicidades;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornaperiodicidadespadraomarc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Each entry follows the same steps: create a new item, set its code and description, and
         // add it. The first code is "#", listed before every letter code.
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "#";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Não determinada";
         // An index of 0 makes Add append at the end, so the list order follows the order of these
         // blocks.
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         // The letter codes run from "a" to "k" without gaps, so "a" is entry 2 and "k" entry 12.
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "a";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Anual";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "b";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bimestral";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "c";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bissemanal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "d";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Diária";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "e";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Quinzenal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "f";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Semestral";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "g";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bienal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "h";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trienal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "i";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trêz vezes na semana";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "j";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trêz vezes no mês";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         // "k" is the last code in the unbroken run; the next code is "m", not "l".
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "k";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Atualização contínua";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         // After "k" the codes jump through "m", "q", "s", "t", "u", "w" and "z", so "m" is entry
         // 13 and "z" entry 19. A code's position therefore cannot be computed from its letter,
         // and lookups have to match on the code itself.
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "m";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Mensal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "q";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trimestral";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "s";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Bimensal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "t";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Trêz vezes no ano";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         // "u" and "z" are separate codes with their own descriptions, so each needs its own
         // entry.
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "u";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Desconhecida";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "w";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Semanal";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "z";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Outra periodicidade";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         // The final entry uses "|", which places it after "z" as entry 20 of 20.
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         AV8SdtItemPeriodicidades.gxTpr_Codigo = "|";
         AV8SdtItemPeriodicidades.gxTpr_Descricao = "Não codificado";
         AV9SdtRolPeriodicidades.Add(AV8SdtItemPeriodicidades, 0);
         // cleanup runs only after all twenty entries are added. execute then assigns the filled
         // collection to its out parameter.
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
         // This item is replaced at the start of executePrivate before any field is set, so it is
         // never added to the list. Its creation here only gives the field a value before the run.
         AV8SdtItemPeriodicidades = new SdtSdtPeriodicidades(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// This field receives executeUdp's result through its call to execute.
      /// </summary>
      private GXBaseCollection<SdtSdtPeriodicidades> aP0_SdtRolPeriodicidades ;
      private GXBaseCollection<SdtSdtPeriodicidades> AV9SdtRolPeriodicidades ;
      private SdtSdtPeriodicidades AV8SdtItemPeriodicidades ;
   }

}
