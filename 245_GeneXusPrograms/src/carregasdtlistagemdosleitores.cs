/*
 * Builds a reader listing from a list of reader keys held in the web session under
 * "Listagem_Leitores". It runs one database cursor per key and turns each returned row into a
 * SdtSdtListagemDosLeitores item, translating the sex and active codes into words and adding a
 * formatted CPF/CNPJ text and an alternate e-mail from two other procedures. The finished
 * collection is written back as JSON to the same session key, replacing the keys. execute and
 * executeUdp run this on the calling thread and hand the collection back, while executeSubmit runs
 * it on a fresh instance on the thread pool. initialize must run before executePrivate, because it
 * creates the session handle, the collections and the data store provider that fills the
 * one-element P01JQ2_ row buffers.
 */
using GeneXus;
using System;
using System.Collections.Generic;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

using GeneXus.Http;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
   public class carregasdtlistagemdosleitores : GXProcedure
   {
      public carregasdtlistagemdosleitores( )
      {
         // This constructor builds and owns its own context and loads the data stores itself, so
         // IsMain is true and cleanup will close its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// This constructor shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public carregasdtlistagemdosleitores( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtSdtListagemDosLeitores> aP0_RolListagemLeitores )
      {
         // The result collection is created here, before initialize, because initialize does not
         // touch AV12RolListagemLeitores, so each execute starts from an empty list.
         AV12RolListagemLeitores = new GXBaseCollection<SdtSdtListagemDosLeitores>( context, "SdtListagemDosLeitores", "Eltarix");
         initialize();
         executePrivate();
         aP0_RolListagemLeitores=this.AV12RolListagemLeitores;
      }

      public GXBaseCollection<SdtSdtListagemDosLeitores> executeUdp( )
      {
         // The aP0_RolListagemLeitores field only receives the out value here, and the method
         // returns the same collection from AV12RolListagemLeitores.
         execute(out aP0_RolListagemLeitores);
         return AV12RolListagemLeitores ;
      }

      public void executeSubmit( out GXBaseCollection<SdtSdtListagemDosLeitores> aP0_RolListagemLeitores )
      {
         carregasdtlistagemdosleitores objcarregasdtlistagemdosleitores;
         // A new instance made with the parameterless constructor does the work, so it has its own
         // context and IsMain is true, and its cleanup closes that context's connections.
         objcarregasdtlistagemdosleitores = new carregasdtlistagemdosleitores();
         objcarregasdtlistagemdosleitores.AV12RolListagemLeitores = new GXBaseCollection<SdtSdtListagemDosLeitores>( context, "SdtListagemDosLeitores", "Eltarix");
         // The new instance's context is set up from this context before initialize runs and
         // before the work is queued.
         objcarregasdtlistagemdosleitores.context.SetSubmitInitialConfig(context);
         objcarregasdtlistagemdosleitores.initialize();
         // PropagateCulture wraps the callback, and the new instance is passed as the state object
         // that executePrivateCatch casts back and runs.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcarregasdtlistagemdosleitores);
         aP0_RolListagemLeitores=this.AV12RolListagemLeitores;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((carregasdtlistagemdosleitores)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The session value is parsed into the key collection that the loop below walks.
         AV8RolChavesLeitores.FromJSonString(AV14WebSession.Get("Listagem_Leitores"), null);
         // Collection positions start at 1 and run up to Count inclusive; an empty key list skips
         // the loop, so the session ends up holding an empty listing.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV8RolChavesLeitores.Count )
         {
            AV9ItemChavesLeitores = ((SdtRolChavesLeitores)AV8RolChavesLeitores.Item(AV17GXV1));
            /* Using cursor P01JQ2 */
            pr_default.execute(0, new Object[] {AV9ItemChavesLeitores.gxTpr_Chaveleitor});
            // Rows are read until the cursor reports status 101; readNext at the end of the body
            // moves on, so a key matching several rows adds several items and a key matching none
            // adds nothing.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A54LtrNro = P01JQ2_A54LtrNro[0];
               n54LtrNro = P01JQ2_n54LtrNro[0];
               A55SltNro = P01JQ2_A55SltNro[0];
               n55SltNro = P01JQ2_n55SltNro[0];
               A52UsbCod = P01JQ2_A52UsbCod[0];
               A888UsbNom = P01JQ2_A888UsbNom[0];
               A1005UsbIndSexo = P01JQ2_A1005UsbIndSexo[0];
               A1003UsbEndElet = P01JQ2_A1003UsbEndElet[0];
               A53SetCod = P01JQ2_A53SetCod[0];
               n53SetCod = P01JQ2_n53SetCod[0];
               A1019UsbTurma = P01JQ2_A1019UsbTurma[0];
               A51TiuCod = P01JQ2_A51TiuCod[0];
               A996UsbDatVali = P01JQ2_A996UsbDatVali[0];
               A1004UsbIndAtiv = P01JQ2_A1004UsbIndAtiv[0];
               A991UsbDatCada = P01JQ2_A991UsbDatCada[0];
               A992UsbDatNasc = P01JQ2_A992UsbDatNasc[0];
               A1013UsbNroFone = P01JQ2_A1013UsbNroFone[0];
               A1010UsbNroCelu = P01JQ2_A1010UsbNroCelu[0];
               A1011UsbNroCep = P01JQ2_A1011UsbNroCep[0];
               A997UsbDesEnde = P01JQ2_A997UsbDesEnde[0];
               A1094UsbDscComp = P01JQ2_A1094UsbDscComp[0];
               n1094UsbDscComp = P01JQ2_n1094UsbDscComp[0];
               A1006UsbNomBair = P01JQ2_A1006UsbNomBair[0];
               A1007UsbNomCida = P01JQ2_A1007UsbNomCida[0];
               A1001UsbDesUF = P01JQ2_A1001UsbDesUF[0];
               A1009UsbNomPais = P01JQ2_A1009UsbNomPais[0];
               A231LtrNom = P01JQ2_A231LtrNom[0];
               A998UsbDesLoca = P01JQ2_A998UsbDesLoca[0];
               A916SltNom = P01JQ2_A916SltNom[0];
               A1014UsbNroFonT = P01JQ2_A1014UsbNroFonT[0];
               A1017UsbNroRama = P01JQ2_A1017UsbNroRama[0];
               A58UsbNroCPF = P01JQ2_A58UsbNroCPF[0];
               A231LtrNom = P01JQ2_A231LtrNom[0];
               A916SltNom = P01JQ2_A916SltNom[0];
               // GXt_char1 is a temporary out variable: the called procedure turns the numeric
               // A58UsbNroCPF into the text that is later stored in Dsccnpjcpf.
               GXt_char1 = A1098UsbDscEdit;
               new identificaeditacpfoucnpj(context ).execute( A58UsbNroCPF, out  GXt_char1) ;
               A1098UsbDscEdit = GXt_char1;
               // A new item is made for every row, so values never carry over from the previous
               // reader.
               AV13ItemListagemLeitores = new SdtSdtListagemDosLeitores(context);
               AV13ItemListagemLeitores.gxTpr_Codusuario = A52UsbCod;
               AV13ItemListagemLeitores.gxTpr_Nomusuario = A888UsbNom;
               // Only "X", "F" and "M" are translated; any other code leaves Indsexousuario at the
               // value the new item starts with.
               if ( StringUtil.StrCmp(A1005UsbIndSexo, "X") == 0 )
               {
                  AV13ItemListagemLeitores.gxTpr_Indsexousuario = "Não informado";
               }
               else if ( StringUtil.StrCmp(A1005UsbIndSexo, "F") == 0 )
               {
                  AV13ItemListagemLeitores.gxTpr_Indsexousuario = "Feminino";
               }
               else if ( StringUtil.StrCmp(A1005UsbIndSexo, "M") == 0 )
               {
                  AV13ItemListagemLeitores.gxTpr_Indsexousuario = "Masculino";
               }
               AV13ItemListagemLeitores.gxTpr_Dscemail = A1003UsbEndElet;
               // The temporary is reset to an empty string before it is reused as the out variable
               // for the alternate e-mail lookup.
               GXt_char1 = "";
               new retornaemailalternativoleitor(context ).execute( A52UsbCod, out  GXt_char1) ;
               AV13ItemListagemLeitores.gxTpr_Dscemailalternativo = GXt_char1;
               // The null flag n53SetCod read from the cursor is not consulted, so the value
               // copied here is whatever the buffer holds.
               AV13ItemListagemLeitores.gxTpr_Codunidadedepositaria = A53SetCod;
               AV13ItemListagemLeitores.gxTpr_Dscturma = A1019UsbTurma;
               AV13ItemListagemLeitores.gxTpr_Codtipoleitor = A51TiuCod;
               AV13ItemListagemLeitores.gxTpr_Datvalidade = A996UsbDatVali;
               // Only "S" and "N" are translated into "Sim" and "Não"; any other value leaves
               // Indativo at the new item's starting value.
               if ( StringUtil.StrCmp(A1004UsbIndAtiv, "S") == 0 )
               {
                  AV13ItemListagemLeitores.gxTpr_Indativo = "Sim";
               }
               else if ( StringUtil.StrCmp(A1004UsbIndAtiv, "N") == 0 )
               {
                  AV13ItemListagemLeitores.gxTpr_Indativo = "Não";
               }
               AV13ItemListagemLeitores.gxTpr_Datcadastramento = A991UsbDatCada;
               AV13ItemListagemLeitores.gxTpr_Datnascimento = A992UsbDatNasc;
               AV13ItemListagemLeitores.gxTpr_Dsccnpjcpf = A1098UsbDscEdit;
               AV13ItemListagemLeitores.gxTpr_Nrofone = A1013UsbNroFone;
               AV13ItemListagemLeitores.gxTpr_Nrocelular = A1010UsbNroCelu;
               AV13ItemListagemLeitores.gxTpr_Nrocep = A1011UsbNroCep;
               AV13ItemListagemLeitores.gxTpr_Desendereco = A997UsbDesEnde;
               AV13ItemListagemLeitores.gxTpr_Dsccomplementoendereco = A1094UsbDscComp;
               AV13ItemListagemLeitores.gxTpr_Nombairro = A1006UsbNomBair;
               AV13ItemListagemLeitores.gxTpr_Nomcidade = A1007UsbNomCida;
               AV13ItemListagemLeitores.gxTpr_Desuf = A1001UsbDesUF;
               AV13ItemListagemLeitores.gxTpr_Nompais = A1009UsbNomPais;
               AV13ItemListagemLeitores.gxTpr_Nomlocaltrabalho = A231LtrNom;
               AV13ItemListagemLeitores.gxTpr_Deslocaltrabalho = A998UsbDesLoca;
               AV13ItemListagemLeitores.gxTpr_Nomsetorlocaltrabalho = A916SltNom;
               AV13ItemListagemLeitores.gxTpr_Nrofonelocaltrabalho = A1014UsbNroFonT;
               AV13ItemListagemLeitores.gxTpr_Nroramalfonelocaltrabalho = A1017UsbNroRama;
               // The item is added only after every field is set; the same item is not changed
               // again.
               AV12RolListagemLeitores.Add(AV13ItemListagemLeitores, 0);
               pr_default.readNext(0);
            }
            // The cursor is closed after each key so that execute(0) can reopen it with the next
            // key as its parameter.
            pr_default.close(0);
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         // The same session key now holds the built listing instead of the key list it was read
         // from, so callers can read the result from the session as well as from the out
         // parameter.
         AV14WebSession.Remove("Listagem_Leitores");
         AV14WebSession.Set("Listagem_Leitores", AV12RolListagemLeitores.ToJSonString(false));
         // cleanup runs at the end of the work itself, so both the direct path and the queued path
         // close cursors and, for an owning instance, connections.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; a shared
         // context stays open for the caller.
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
         // initialize creates the key collection, the session handle and the reusable key item
         // that executePrivate depends on.
         AV8RolChavesLeitores = new GXBaseCollection<SdtRolChavesLeitores>( context, "RolChavesLeitores", "Eltarix");
         AV14WebSession = context.GetSession();
         AV9ItemChavesLeitores = new SdtRolChavesLeitores(context);
         scmdbuf = "";
         // Each P01JQ2_ buffer has one element; the cursor overwrites index 0 for every row read,
         // and the n-prefixed bool arrays hold the matching null flags.
         P01JQ2_A54LtrNro = new int[1] ;
         P01JQ2_n54LtrNro = new bool[] {false} ;
         P01JQ2_A55SltNro = new short[1] ;
         P01JQ2_n55SltNro = new bool[] {false} ;
         P01JQ2_A52UsbCod = new string[] {""} ;
         P01JQ2_A888UsbNom = new string[] {""} ;
         P01JQ2_A1005UsbIndSexo = new string[] {""} ;
         P01JQ2_A1003UsbEndElet = new string[] {""} ;
         P01JQ2_A53SetCod = new int[1] ;
         P01JQ2_n53SetCod = new bool[] {false} ;
         P01JQ2_A1019UsbTurma = new string[] {""} ;
         P01JQ2_A51TiuCod = new string[] {""} ;
         P01JQ2_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         P01JQ2_A1004UsbIndAtiv = new string[] {""} ;
         P01JQ2_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         P01JQ2_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
         P01JQ2_A1013UsbNroFone = new string[] {""} ;
         P01JQ2_A1010UsbNroCelu = new string[] {""} ;
         P01JQ2_A1011UsbNroCep = new string[] {""} ;
         P01JQ2_A997UsbDesEnde = new string[] {""} ;
         P01JQ2_A1094UsbDscComp = new string[] {""} ;
         P01JQ2_n1094UsbDscComp = new bool[] {false} ;
         P01JQ2_A1006UsbNomBair = new string[] {""} ;
         P01JQ2_A1007UsbNomCida = new string[] {""} ;
         P01JQ2_A1001UsbDesUF = new string[] {""} ;
         P01JQ2_A1009UsbNomPais = new string[] {""} ;
         P01JQ2_A231LtrNom = new string[] {""} ;
         P01JQ2_A998UsbDesLoca = new string[] {""} ;
         P01JQ2_A916SltNom = new string[] {""} ;
         P01JQ2_A1014UsbNroFonT = new string[] {""} ;
         P01JQ2_A1017UsbNroRama = new string[] {""} ;
         P01JQ2_A58UsbNroCPF = new long[1] ;
         A52UsbCod = "";
         A888UsbNom = "";
         A1005UsbIndSexo = "";
         A1003UsbEndElet = "";
         A1019UsbTurma = "";
         A51TiuCod = "";
         A996UsbDatVali = DateTime.MinValue;
         A1004UsbIndAtiv = "";
         A991UsbDatCada = DateTime.MinValue;
         A992UsbDatNasc = DateTime.MinValue;
         A1013UsbNroFone = "";
         A1010UsbNroCelu = "";
         A1011UsbNroCep = "";
         A997UsbDesEnde = "";
         A1094UsbDscComp = "";
         A1006UsbNomBair = "";
         A1007UsbNomCida = "";
         A1001UsbDesUF = "";
         A1009UsbNomPais = "";
         A231LtrNom = "";
         A998UsbDesLoca = "";
         A916SltNom = "";
         A1014UsbNroFonT = "";
         A1017UsbNroRama = "";
         A1098UsbDscEdit = "";
         AV13ItemListagemLeitores = new SdtSdtListagemDosLeitores(context);
         GXt_char1 = "";
         // The buffers are bound by position, so their order in this array must match the column
         // order of the cursor defined in carregasdtlistagemdosleitores__default; a mismatch would
         // put values into the wrong buffers.
         pr_default = new DataStoreProvider(context, new carregasdtlistagemdosleitores__default(),
            new Object[][] {
                new Object[] {
               P01JQ2_A54LtrNro, P01JQ2_n54LtrNro, P01JQ2_A55SltNro, P01JQ2_n55SltNro, P01JQ2_A52UsbCod, P01JQ2_A888UsbNom, P01JQ2_A1005UsbIndSexo, P01JQ2_A1003UsbEndElet, P01JQ2_A53SetCod, P01JQ2_n53SetCod,
               P01JQ2_A1019UsbTurma, P01JQ2_A51TiuCod, P01JQ2_A996UsbDatVali, P01JQ2_A1004UsbIndAtiv, P01JQ2_A991UsbDatCada, P01JQ2_A992UsbDatNasc, P01JQ2_A1013UsbNroFone, P01JQ2_A1010UsbNroCelu, P01JQ2_A1011UsbNroCep, P01JQ2_A997UsbDesEnde,
               P01JQ2_A1094UsbDscComp, P01JQ2_n1094UsbDscComp, P01JQ2_A1006UsbNomBair, P01JQ2_A1007UsbNomCida, P01JQ2_A1001UsbDesUF, P01JQ2_A1009UsbNomPais, P01JQ2_A231LtrNom, P01JQ2_A998UsbDesLoca, P01JQ2_A916SltNom, P01JQ2_A1014UsbNroFonT,
               P01JQ2_A1017UsbNroRama, P01JQ2_A58UsbNroCPF
               }
            }
         );
         // The context's error code is reset so that a value left from an earlier call is not seen
         // after this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV17GXV1 is the position in the key collection, starting at 1.
      /// </summary>
      private int AV17GXV1 ;
      private int A54LtrNro ;
      private int A53SetCod ;
      private long A58UsbNroCPF ;
      private short A55SltNro ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string A1005UsbIndSexo ;
      private string A1003UsbEndElet ;
      private string A1019UsbTurma ;
      private string A51TiuCod ;
      private string A1004UsbIndAtiv ;
      private string A1013UsbNroFone ;
      private string A1010UsbNroCelu ;
      private string A1011UsbNroCep ;
      private string A997UsbDesEnde ;
      private string A1094UsbDscComp ;
      private string A1006UsbNomBair ;
      private string A1007UsbNomCida ;
      private string A1001UsbDesUF ;
      private string A1009UsbNomPais ;
      private string A231LtrNom ;
      private string A998UsbDesLoca ;
      private string A916SltNom ;
      private string A1014UsbNroFonT ;
      private string A1017UsbNroRama ;
      private string A1098UsbDscEdit ;
      private string GXt_char1 ;
      private DateTime A996UsbDatVali ;
      private DateTime A991UsbDatCada ;
      private DateTime A992UsbDatNasc ;
      private bool n54LtrNro ;
      private bool n55SltNro ;
      private bool n53SetCod ;
      private bool n1094UsbDscComp ;
      private IGxSession AV14WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P01JQ2_A54LtrNro ;
      private bool[] P01JQ2_n54LtrNro ;
      private short[] P01JQ2_A55SltNro ;
      private bool[] P01JQ2_n55SltNro ;
      private string[] P01JQ2_A52UsbCod ;
      private string[] P01JQ2_A888UsbNom ;
      private string[] P01JQ2_A1005UsbIndSexo ;
      private string[] P01JQ2_A1003UsbEndElet ;
      private int[] P01JQ2_A53SetCod ;
      private bool[] P01JQ2_n53SetCod ;
      private string[] P01JQ2_A1019UsbTurma ;
      private string[] P01JQ2_A51TiuCod ;
      private DateTime[] P01JQ2_A996UsbDatVali ;
      private string[] P01JQ2_A1004UsbIndAtiv ;
      private DateTime[] P01JQ2_A991UsbDatCada ;
      private DateTime[] P01JQ2_A992UsbDatNasc ;
      private string[] P01JQ2_A1013UsbNroFone ;
      private string[] P01JQ2_A1010UsbNroCelu ;
      private string[] P01JQ2_A1011UsbNroCep ;
      private string[] P01JQ2_A997UsbDesEnde ;
      private string[] P01JQ2_A1094UsbDscComp ;
      private bool[] P01JQ2_n1094UsbDscComp ;
      private string[] P01JQ2_A1006UsbNomBair ;
      private string[] P01JQ2_A1007UsbNomCida ;
      private string[] P01JQ2_A1001UsbDesUF ;
      private string[] P01JQ2_A1009UsbNomPais ;
      private string[] P01JQ2_A231LtrNom ;
      private string[] P01JQ2_A998UsbDesLoca ;
      private string[] P01JQ2_A916SltNom ;
      private string[] P01JQ2_A1014UsbNroFonT ;
      private string[] P01JQ2_A1017UsbNroRama ;
      private long[] P01JQ2_A58UsbNroCPF ;
      /// <summary>
      /// aP0_RolListagemLeitores is used only as the out target inside executeUdp.
      /// </summary>
      private GXBaseCollection<SdtSdtListagemDosLeitores> aP0_RolListagemLeitores ;
      private GXBaseCollection<SdtRolChavesLeitores> AV8RolChavesLeitores ;
      /// <summary>
      /// AV12RolListagemLeitores collects one item per cursor row across all keys and is both the
      /// out value and the JSON written to the session.
      /// </summary>
      private GXBaseCollection<SdtSdtListagemDosLeitores> AV12RolListagemLeitores ;
      private SdtRolChavesLeitores AV9ItemChavesLeitores ;
      private SdtSdtListagemDosLeitores AV13ItemListagemLeitores ;
   }

}
