/*
 * Flattens a tree of items into parallel arrays, depth first, starting from one number and going
 * down at most ten levels. Each call fetches the current node's children through pmap087. It
 * appends each child's name, level, dotted position label and number at the shared counter, then
 * recurses into any child whose number is positive before moving to the next sibling. The counter
 * and arrays are passed by ref, so a nested call writes into the same arrays and hands back the
 * advanced counter, which places each subtree directly after its parent entry. The caller seeds
 * the level and the label, and an empty label makes the top-level labels plain numbers.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Threading;
namespace GeneXus.Programs {
   public class pmap091 : GXProcedure
   {
      /// <summary>
      /// Used as a top-level entry point: it builds its own context, loads the data stores and
      /// marks the instance as main, so cleanup closes the connections.
      /// </summary>
      public pmap091( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      /// <summary>
      /// Used for nested calls, including the recursion below. It shares the caller's context and
      /// leaves IsMain false, so the caller's connections stay open.
      /// </summary>
      public pmap091( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the arguments into fields, runs the walk, then copies the level, label, counter and
      /// arrays back so the caller sees how far the counter moved.
      /// </summary>
      public void execute( int aP0_AtdNro ,
                           ref short aP1_NroNivel ,
                           ref string aP2_DscNivelInicial ,
                           ref short aP3_QtdComponentes ,
                           ref string[] aP4_Vt2NomTermoEspecificoDaEstrutura ,
                           ref short[] aP5_Vt2NroNivelNaEstrutura ,
                           ref string[] aP6_Vt2DscNivelNaEstrutura ,
                           ref int[] aP7_Vt2NroAutoridadeNaEstrutura )
      {
         this.AV8AtdNro = aP0_AtdNro;
         this.AV25NroNiv = aP1_NroNivel;
         this.AV24DscNiv = aP2_DscNivelInicial;
         this.AV27QtdCom = aP3_QtdComponentes;
         this.AV26Vt2Nom = aP4_Vt2NomTermoEspecificoDaEstrutura;
         this.AV29Vt2Nro = aP5_Vt2NroNivelNaEstrutura;
         this.AV28Vt2Dsc = aP6_Vt2DscNivelNaEstrutura;
         this.AV32Vt2Nro = aP7_Vt2NroAutoridadeNaEstrutura;
         initialize();
         executePrivate();
         aP1_NroNivel=this.AV25NroNiv;
         aP2_DscNivelInicial=this.AV24DscNiv;
         aP3_QtdComponentes=this.AV27QtdCom;
         aP4_Vt2NomTermoEspecificoDaEstrutura=this.AV26Vt2Nom;
         aP5_Vt2NroNivelNaEstrutura=this.AV29Vt2Nro;
         aP6_Vt2DscNivelNaEstrutura=this.AV28Vt2Dsc;
         aP7_Vt2NroAutoridadeNaEstrutura=this.AV32Vt2Nro;
      }

      /// <summary>
      /// Runs the walk on a thread-pool thread with a fresh instance. The values copied back
      /// afterwards are read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( int aP0_AtdNro ,
                                 ref short aP1_NroNivel ,
                                 ref string aP2_DscNivelInicial ,
                                 ref short aP3_QtdComponentes ,
                                 ref string[] aP4_Vt2NomTermoEspecificoDaEstrutura ,
                                 ref short[] aP5_Vt2NroNivelNaEstrutura ,
                                 ref string[] aP6_Vt2DscNivelNaEstrutura ,
                                 ref int[] aP7_Vt2NroAutoridadeNaEstrutura )
      {
         pmap091 objpmap091;
         objpmap091 = new pmap091();
         objpmap091.AV8AtdNro = aP0_AtdNro;
         objpmap091.AV25NroNiv = aP1_NroNivel;
         objpmap091.AV24DscNiv = aP2_DscNivelInicial;
         objpmap091.AV27QtdCom = aP3_QtdComponentes;
         objpmap091.AV26Vt2Nom = aP4_Vt2NomTermoEspecificoDaEstrutura;
         objpmap091.AV29Vt2Nro = aP5_Vt2NroNivelNaEstrutura;
         objpmap091.AV28Vt2Dsc = aP6_Vt2DscNivelNaEstrutura;
         objpmap091.AV32Vt2Nro = aP7_Vt2NroAutoridadeNaEstrutura;
         objpmap091.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpmap091.executePrivateCatch ));
         aP1_NroNivel=this.AV25NroNiv;
         aP2_DscNivelInicial=this.AV24DscNiv;
         aP3_QtdComponentes=this.AV27QtdCom;
         aP4_Vt2NomTermoEspecificoDaEstrutura=this.AV26Vt2Nom;
         aP5_Vt2NroNivelNaEstrutura=this.AV29Vt2Nro;
         aP6_Vt2DscNivelNaEstrutura=this.AV28Vt2Dsc;
         aP7_Vt2NroAutoridadeNaEstrutura=this.AV32Vt2Nro;
      }

      /// <summary>
      /// Any exception on the background thread is saved to the event log instead of propagating.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Multiacervo", e);
         }
      }

      void executePrivate( )
      {
         // The level is raised before the check. A caller passing 0 gets level-1 entries, and no
         // call writes entries deeper than level 10.
         AV25NroNiv = (short)(AV25NroNiv+1);
         if ( ! ( AV25NroNiv >= 11 ) )
         {
            // Yields the child count of the current number, with the children's names and numbers
            // in 1-based order.
            new pmap087(context ).execute(  AV8AtdNro, out  AV16QtdTer, out  AV17Vt1Nom, out  AV10Vt1Nro) ;
            AV15i = 1;
            while ( AV15i <= AV16QtdTer )
            {
               // The counter is advanced before writing, so each entry lands at index counter-1.
               // The caller's arrays must have room for every entry written.
               AV27QtdCom = (short)(AV27QtdCom+1);
               AV26Vt2Nom[AV27QtdCom-1] = AV17Vt1Nom[AV15i-1];
               AV29Vt2Nro[AV27QtdCom-1] = AV25NroNiv;
               AV32Vt2Nro[AV27QtdCom-1] = AV10Vt1Nro[AV15i-1];
               // With no parent label, child i gets the label "i". Otherwise a parent label "2.1"
               // with i = 3 gives "2.1.3".
               if ( StringUtil.StrCmp(StringUtil.RTrim( "")                              , StringUtil.RTrim( AV24DscNiv)) == 0 )
               {
                  AV28Vt2Dsc[AV27QtdCom-1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 5, 0));
               }
               else
               {
                  AV28Vt2Dsc[AV27QtdCom-1] = StringUtil.Trim( AV24DscNiv) + "." + StringUtil.Trim( StringUtil.Str( (decimal)(AV15i), 5, 0));
               }
               // Only positive numbers are expanded. An entry whose number is zero or negative
               // stays a leaf.
               if ( AV10Vt1Nro[AV15i-1] > 0 )
               {
                  AV21AtdNro = AV10Vt1Nro[AV15i-1];
                  AV30NroNiv = AV25NroNiv;
                  AV31DscNiv = AV28Vt2Dsc[AV27QtdCom-1];
                  // Copies of the level and label are passed, so the nested call's increment does
                  // not change this loop's level. The shared counter comes back advanced past the
                  // whole subtree.
                  new pmap091(context ).execute(  AV21AtdNro, ref  AV30NroNiv, ref  AV31DscNiv, ref  AV27QtdCom, ref  AV26Vt2Nom, ref  AV29Vt2Nro, ref  AV28Vt2Dsc, ref  AV32Vt2Nro) ;
               }
               AV15i = (int)(AV15i+1);
            }
         }
         cleanup();
      }

      protected void cleanup( )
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

      /// <summary>
      /// Allocates 999-slot buffers for pmap087's results and zeroes the working values before each
      /// run.
      /// </summary>
      public override void initialize( )
      {
         AV16QtdTer = 0;
         AV17Vt1Nom = new string[999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV17Vt1Nom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV10Vt1Nro = new int[999] ;
         AV15i = 0;
         AV21AtdNro = 0;
         AV30NroNiv = 0;
         AV31DscNiv = "";
         GX_I = 0;
         context.Gx_err = 0;
      }

      private short AV25NroNiv ;
      private short AV27QtdCom ;
      private short[] AV29Vt2Nro ;
      private short AV16QtdTer ;
      private short AV30NroNiv ;
      private int AV8AtdNro ;
      private int[] AV32Vt2Nro ;
      private int[] AV10Vt1Nro ;
      private int AV15i ;
      private int AV21AtdNro ;
      private int GX_I ;
      private string AV24DscNiv ;
      private string[] AV26Vt2Nom ;
      private string[] AV28Vt2Dsc ;
      private string[] AV17Vt1Nom ;
      private string AV31DscNiv ;
      private short aP1_NroNivel ;
      private string aP2_DscNivelInicial ;
      private short aP3_QtdComponentes ;
      private string[] aP4_Vt2NomTermoEspecificoDaEstrutura ;
      private short[] aP5_Vt2NroNivelNaEstrutura ;
      private string[] aP6_Vt2DscNivelNaEstrutura ;
      private int[] aP7_Vt2NroAutoridadeNaEstrutura ;
   }

}
