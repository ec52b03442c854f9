/*
 * Builds the main navigation menu for the current user: a collection holding one item titled
 * "Rotinas", whose subitems are groups of routine links. executePrivate first reads the user code
 * and language. Only when verificaupgradependente returns "N" does it set AV20TipoMenu to eight
 * group codes in turn and call S111 for each. S111 fills AV16SdtRolMenu with fixed candidate
 * entries for that group and passes them to S121, which asks pgsp029 about each candidate and
 * copies the permitted ones into AV19SdtRolRotinas. Non-empty groups are copied into
 * AV18SdtRolMenus and then under "Rotinas" in AV17SdtRolMenuPrincipal. Every list is an instance
 * field shared by these calls, so initialize must run before executePrivate, and cleanup ends each
 * run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// executePrivate, S111 and S121 share every working collection and scalar through instance
   /// fields rather than parameters. Two runs on one instance at the same time would therefore mix
   /// their lists. executeSubmit avoids this by running its background work on a separate instance.
   /// </summary>
   public class amontasdtmenuprincipal : GXProcedure
   {
      /// <summary>
      /// This is the 1-based cursor S121 uses to walk AV16SdtRolMenu, valid from 1 to Count. S121
      /// resets it to 1 on every entry, so a previous group's loop leaves no position behind.
      /// </summary>
      private int AV28GXV1 ;
      private string AV10ParmNomEmpresa ;
      /// <summary>
      /// pmip046 fills this by ref at the start of executePrivate. It is then passed by ref to
      /// every pgsp029 permission check, so it must be set before the first S111 call.
      /// </summary>
      private string AV21UsuCod ;
      /// <summary>
      /// retornalinguagem fills this, and it is compared only against ".NET" to choose
      /// AV25ExtensaoLink.
      /// </summary>
      private string AV24CodLinguagem ;
      /// <summary>
      /// S121 appends this suffix to every permitted routine URL. It is either "" or ".aspx".
      /// </summary>
      private string AV25ExtensaoLink ;
      /// <summary>
      /// This selects which S111 branch builds candidates. A value that matches none of the eight
      /// codes builds nothing, so AV19SdtRolRotinas stays empty after S111.
      /// </summary>
      private string AV20TipoMenu ;
      /// <summary>
      /// These two receive the values from retornaconfiguracaoclasleitor that make up the title of
      /// the last MOVIM candidate.
      /// </summary>
      private string AV22ValorCampo ;
      private string AV23ValorSubcampo ;
      /// <summary>
      /// This holds the permission answer from pgsp029 for one candidate. Only the exact value "S"
      /// lets the candidate into the menu.
      /// </summary>
      private string AV9IndPrgLibe ;
      /// <summary>
      /// This is the trimmed Code of the current candidate, passed by ref to pgsp029. S121
      /// re-assigns it for each candidate, so any change pgsp029 makes does not carry over.
      /// </summary>
      private string AV8DirCod ;
      /// <summary>
      /// This is the output buffer for garnorex016. It is cleared before each call, and its trimmed
      /// content becomes the routine's Description.
      /// </summary>
      private string GXt_char1 ;
      /// <summary>
      /// Callers test this after every S111 and S121 call. When it is true, executePrivate runs
      /// cleanup and returns before the "Rotinas" item is added, so the result collection stays
      /// empty.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// This field is the out target when executeUdp calls execute. executeUdp then returns
      /// AV17SdtRolMenuPrincipal itself, which holds the same collection.
      /// </summary>
      private GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> aP1_SdtRolMenuPrincipal ;
      /// <summary>
      /// These are the candidates for the current group, of the SdtMenuPrincipal type. That type
      /// carries Parameters and Program, which S121 reads to build the URL and Index; neither field
      /// is copied into the menu items.
      /// </summary>
      private GXBaseCollection<SdtSdtMenuPrincipal> AV16SdtRolMenu ;
      /// <summary>
      /// This is the result collection. execute and executeSubmit create it before initialize runs,
      /// and initialize does not touch it, so each execute call starts with a new, empty result.
      /// </summary>
      private GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> AV17SdtRolMenuPrincipal ;
      /// <summary>
      /// These are the permitted routines of the group being built. Each S111 call clears the list
      /// first, which is why executePrivate copies its contents into a group before the next S111
      /// call.
      /// </summary>
      private GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> AV19SdtRolRotinas ;
      /// <summary>
      /// This collects one item per non-empty group across the eight S111 runs. At the end it
      /// becomes the Subitems of the "Rotinas" item.
      /// </summary>
      private GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> AV18SdtRolMenus ;
      /// <summary>
      /// This is the candidate being filled in S111 or read in S121. S121 also rewrites its Url in
      /// place.
      /// </summary>
      private SdtSdtMenuPrincipal AV12SdtItemMenu ;
      /// <summary>
      /// This is the group item built after each S111 call. It is replaced with a new object for
      /// every group added.
      /// </summary>
      private SdtgpxMenuItems_gpxMenuItem AV14SdtItemMenus ;
      /// <summary>
      /// This is the single top-level "Rotinas" item placed in the result.
      /// </summary>
      private SdtgpxMenuItems_gpxMenuItem AV13SdtItemMenuPrincipal ;
      /// <summary>
      /// This is the menu item S121 builds for a permitted candidate before adding it to
      /// AV19SdtRolRotinas.
      /// </summary>
      private SdtgpxMenuItems_gpxMenuItem AV15SdtItemRotinas ;
      /// <summary>
      /// This constructor creates its own context, loads the data stores and sets IsMain to true.
      /// cleanup will therefore close the connections this instance opened.
      /// </summary>
      public amontasdtmenuprincipal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor reuses the caller's context and sets IsMain to false. cleanup then leaves
      /// the caller's connections open.
      /// </summary>
      public amontasdtmenuprincipal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The body is empty. The end-of-run work happens in cleanup, which executePrivate calls on
      /// every exit.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// The steps run in a fixed order: store the argument, create a new result collection,
      /// initialize the working fields, build the menu, then hand the result back through the out
      /// parameter.
      /// </summary>
      public void execute( string aP0_ParmNomEmpresa ,
                           out GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> aP1_SdtRolMenuPrincipal )
      {
         this.AV10ParmNomEmpresa = aP0_ParmNomEmpresa;
         // The result collection must exist before executePrivate, because executePrivate adds to
         // it and initialize does not create it.
         this.AV17SdtRolMenuPrincipal = new GXBaseCollection<SdtgpxMenuItems_gpxMenuItem>( context, "gpxMenuItem", "Multiacervo") ;
         initialize();
         executePrivate();
         // The out value is assigned after executePrivate returns, including after an early
         // return. In that case the collection has no "Rotinas" item.
         aP1_SdtRolMenuPrincipal=this.AV17SdtRolMenuPrincipal;
      }

      /// <summary>
      /// This wraps execute so callers get the menu as a return value instead of through an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> executeUdp( string aP0_ParmNomEmpresa )
      {
         // The field aP1_SdtRolMenuPrincipal serves as the out target, so after this call that
         // field and AV17SdtRolMenuPrincipal refer to the same collection.
         execute(aP0_ParmNomEmpresa, out aP1_SdtRolMenuPrincipal);
         return AV17SdtRolMenuPrincipal ;
      }

      /// <summary>
      /// This builds a separate instance, gives it the argument and its own result collection,
      /// copies this context's submit settings into that instance's context, and initializes it. It
      /// then queues the menu build on the thread pool and returns without waiting for the build to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_ParmNomEmpresa ,
                                 out GXBaseCollection<SdtgpxMenuItems_gpxMenuItem> aP1_SdtRolMenuPrincipal )
      {
         amontasdtmenuprincipal objamontasdtmenuprincipal;
         objamontasdtmenuprincipal = new amontasdtmenuprincipal();
         objamontasdtmenuprincipal.AV10ParmNomEmpresa = aP0_ParmNomEmpresa;
         objamontasdtmenuprincipal.AV17SdtRolMenuPrincipal = new GXBaseCollection<SdtgpxMenuItems_gpxMenuItem>( context, "gpxMenuItem", "Multiacervo") ;
         // The new instance has its own context from the parameterless constructor, so
         // SetSubmitInitialConfig carries the caller's context settings over before the background
         // run starts.
         objamontasdtmenuprincipal.context.SetSubmitInitialConfig(context);
         objamontasdtmenuprincipal.initialize();
         // The callback is a method of this instance, but it casts stateInfo and runs
         // executePrivate on the new object. The background run therefore reads and writes only
         // that object's fields. PropagateCulture wraps the callback before it is queued.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objamontasdtmenuprincipal);
         aP1_SdtRolMenuPrincipal=this.AV17SdtRolMenuPrincipal;
      }

      /// <summary>
      /// Runs on the worker thread. The exception is written to the event log and not rethrown,
      /// since an exception left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((amontasdtmenuprincipal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // This must run before any S111 call, because S121 passes AV21UsuCod to pgsp029 for every
         // candidate. After initialize the value starts as "".
         new pmip046( context ).execute( ref  AV21UsuCod) ;
         // Only the language code ".NET" gives routine links the ".aspx" extension. Any other code
         // leaves the extension empty, so links stay bare page names such as "talvinor044".
         new retornalinguagem(context ).execute( out  AV24CodLinguagem) ;
         // The extension has to be settled before the first S111 call, because S121 appends it to
         // URLs as it copies permitted routines.
         AV25ExtensaoLink = "";
         if ( StringUtil.StrCmp(AV24CodLinguagem, ".NET") == 0 )
         {
            AV25ExtensaoLink = ".aspx";
         }
         // The eight groups are built only when verificaupgradependente returns exactly "N". For
         // any other answer AV18SdtRolMenus stays empty, and the result is a "Rotinas" item that
         // has only its URL and no subitems.
         if ( StringUtil.StrCmp(new verificaupgradependente(context).executeUdp( ), "N") == 0 )
         {
            // Each group follows the same steps: set the code, call S111, stop if returnInSub is
            // set, and add a titled group only when S111 left permitted routines. The groups are
            // built in the order CONSU, CATAL, MOVIM, SERIA, AQUIS, ARQUI, ADMIN, MANS.
            AV20TipoMenu = "CONSU";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // If pgsp029 refused every CONSU candidate, AV19SdtRolRotinas is empty and no
            // "Consultas & Relatórios" group is created. The menu then simply lacks that heading.
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               // A new object is assigned here instead of editing the previous one, so any group
               // object already added to AV18SdtRolMenus is left unchanged.
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Consultas & Relatórios";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  // The routines are copied through a JSON string into new objects in the group's
                  // Subitems. The next S111 call clears AV19SdtRolRotinas, and the group keeps its
                  // own items despite that.
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            // CATAL offers 24 candidates, the largest branch. It is also the only branch that sets
            // Parameters on any entry.
            AV20TipoMenu = "CATAL";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Catalogação";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            // MOVIM is the only branch whose candidate list depends on data read at run time: one
            // of its titles comes from retornaconfiguracaoclasleitor.
            AV20TipoMenu = "MOVIM";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Movimentação";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            // The SERIA and AQUIS branches each build 10 candidates.
            AV20TipoMenu = "SERIA";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Publicações seriadas";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            AV20TipoMenu = "AQUIS";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Aquisições";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            // ARQUI is the smallest branch, with 7 candidates. One of them is checked under a
            // different permission code from the rest.
            AV20TipoMenu = "ARQUI";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Arquivos";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            // ADMIN builds 18 candidates spread over several permission codes, so a user may see
            // only part of this group.
            AV20TipoMenu = "ADMIN";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Administração";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
            // MANS is the last group built. After it, AV18SdtRolMenus holds between 0 and 8
            // groups, depending on which groups had permitted routines.
            AV20TipoMenu = "MANS";
            /* Execute user subroutine: 'MONTA SDTMENU' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            if ( AV19SdtRolRotinas.Count > 0 )
            {
               AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
               AV14SdtItemMenus.gxTpr_Title = "Manutenção do sistema";
               if ( AV19SdtRolRotinas.Count > 0 )
               {
                  AV14SdtItemMenus.gxTpr_Subitems.FromJSonString(AV19SdtRolRotinas.ToJSonString(false), null);
               }
               AV18SdtRolMenus.Add(AV14SdtItemMenus, 0);
            }
         }
         // The "Rotinas" item is built on every path that reaches this point, including when the
         // upgrade check skipped all eight groups.
         AV13SdtItemMenuPrincipal = new SdtgpxMenuItems_gpxMenuItem(context);
         AV13SdtItemMenuPrincipal.gxTpr_Title = "Rotinas";
         // This link always uses ".aspx", whatever extension was chosen above. UrlEncode leaves
         // "PRINC" unchanged, so the value is "talvinor001.aspx?PRINC".
         AV13SdtItemMenuPrincipal.gxTpr_Url = "talvinor001.aspx?" + GXUtil.UrlEncode( StringUtil.RTrim("PRINC"));
         // When no group was added, Subitems is not filled. The item is still added below with
         // just its title and URL.
         if ( AV18SdtRolMenus.Count > 0 )
         {
            // This uses the same JSON copy as for the groups. The nested routine subitems of each
            // group travel inside the string, so the full tree ends up under "Rotinas".
            AV13SdtItemMenuPrincipal.gxTpr_Subitems.FromJSonString(AV18SdtRolMenus.ToJSonString(false), null);
         }
         // After a normal run, the result contains exactly this one item, because execute creates
         // the collection new for each call.
         AV17SdtRolMenuPrincipal.Add(AV13SdtItemMenuPrincipal, 0);
         // This is the normal end of the run. The early-return paths call cleanup as well, so
         // connection handling is the same on every exit.
         cleanup();
      }

      /// <summary>
      /// S111 reads AV20TipoMenu, rebuilds AV16SdtRolMenu with that group's fixed candidates, and
      /// calls S121, which fills AV19SdtRolRotinas with the permitted ones. AV19SdtRolRotinas is
      /// then sorted. It is cleared first for every code, so an unknown code returns an empty,
      /// sorted list.
      /// </summary>
      protected void S111( )
      {
         /* 'MONTA SDTMENU' Routine */
         AV19SdtRolRotinas.Clear();
         // Each branch compares the group code with StrCmp, and at most one branch runs per call.
         if ( StringUtil.StrCmp(AV20TipoMenu, "CONSU") == 0 )
         {
            // The candidate list is cleared at the start of every branch, so S121 sees only this
            // group's entries. CONSU adds 14 candidates, which means 14 pgsp029 calls, 13 of them
            // with DIR0010.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor044";
            AV12SdtItemMenu.gxTpr_Title = "Demonstrativo do investimento por centro de custo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor058";
            AV12SdtItemMenu.gxTpr_Title = "Demonstrativo detalhado do investimento no acervo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix21";
            AV12SdtItemMenu.gxTpr_Title = "Listagem básica do acervo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix60";
            AV12SdtItemMenu.gxTpr_Title = "Listagem das transferências de tombos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor188";
            AV12SdtItemMenu.gxTpr_Title = "Acervo por curso e disciplina";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor313";
            AV12SdtItemMenu.gxTpr_Title = "Acervo por área de conhecimento";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor117";
            AV12SdtItemMenu.gxTpr_Title = "Estatística das consultas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor119";
            AV12SdtItemMenu.gxTpr_Title = "Estatística das buscas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix26";
            AV12SdtItemMenu.gxTpr_Title = "Consultas gerenciais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor197";
            AV12SdtItemMenu.gxTpr_Title = "Quantidade de documentos por tipo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix69";
            AV12SdtItemMenu.gxTpr_Title = "Listagem do acervo pela situação";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            // This entry is checked under DIR0023, unlike its DIR0010 neighbours. A user can
            // therefore see it without seeing the other reports in this group, or the other way
            // round.
            AV12SdtItemMenu.gxTpr_Url = "talvinor310";
            AV12SdtItemMenu.gxTpr_Title = "Metadados: Análise de semelhanças";
            AV12SdtItemMenu.gxTpr_Code = "DIR0023";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            // Its Program is "Processo", so S121 gives it Index 0, even though most entries in
            // this group are "Relatório" entries with Index 1.
            AV12SdtItemMenu.gxTpr_Url = "talvinor133";
            AV12SdtItemMenu.gxTpr_Title = "Consulta protocolo Z39.50";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor336";
            AV12SdtItemMenu.gxTpr_Title = "Resumo das atividades";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            // In every branch, returnInSub is checked after S121 so that a stop request skips the
            // Sort at the end of S111.
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "CATAL") == 0 )
         {
            // The 24 CATAL candidates use several permission codes, mostly DIR0003. Each candidate
            // is checked separately, so pgsp029 is called once per entry even when codes repeat.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "HZTpdoc";
            // S121 adds a non-empty Parameters value to the URL after "?". For this entry the URL
            // becomes "hztpdoc.aspx?M" when the extension is ".aspx".
            AV12SdtItemMenu.gxTpr_Parameters = "M";
            AV12SdtItemMenu.gxTpr_Title = "Tipos de documento";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor028";
            AV12SdtItemMenu.gxTpr_Title = "Categorias para empréstimo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            // A mixed-case URL like this one is lower-cased in S121, so with ".NET" it becomes
            // "timt007.aspx", and otherwise "timt007".
            AV12SdtItemMenu.gxTpr_Url = "TImt007";
            AV12SdtItemMenu.gxTpr_Title = "Códigos de autor";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix78";
            AV12SdtItemMenu.gxTpr_Title = "Editoras";
            AV12SdtItemMenu.gxTpr_Code = "DIR0009";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor321";
            AV12SdtItemMenu.gxTpr_Title = "Fornecedores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor372";
            AV12SdtItemMenu.gxTpr_Title = "Funções de autoria";
            AV12SdtItemMenu.gxTpr_Code = "DIR0023";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix39";
            AV12SdtItemMenu.gxTpr_Title = "Idiomas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix85";
            AV12SdtItemMenu.gxTpr_Title = "Locais de publicação";
            // Parameters is set after Title here, but the order of these assignments does not
            // matter, because S121 reads all of them only after the whole list is built.
            AV12SdtItemMenu.gxTpr_Parameters = "0";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix87";
            AV12SdtItemMenu.gxTpr_Title = "Palavras a descartar";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor374";
            AV12SdtItemMenu.gxTpr_Title = "Lista das Stop Words";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor025";
            AV12SdtItemMenu.gxTpr_Title = "Proprietários";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix88";
            AV12SdtItemMenu.gxTpr_Title = "Tipos de aquisição";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor154";
            AV12SdtItemMenu.gxTpr_Title = "Unidades depositárias & Locais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix42";
            AV12SdtItemMenu.gxTpr_Title = "Curso e disciplina";
            AV12SdtItemMenu.gxTpr_Code = "DIR0019";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor037";
            AV12SdtItemMenu.gxTpr_Title = "Áreas de conhecimento";
            AV12SdtItemMenu.gxTpr_Code = "DIR0019";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix98";
            AV12SdtItemMenu.gxTpr_Title = "Categorias de assunto";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor333";
            AV12SdtItemMenu.gxTpr_Title = "Centros de custo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor331";
            AV12SdtItemMenu.gxTpr_Title = "Áreas organizacionais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor335";
            AV12SdtItemMenu.gxTpr_Title = "Tipos de legislação";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor446";
            AV12SdtItemMenu.gxTpr_Title = "Tipos de suporte";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor334";
            AV12SdtItemMenu.gxTpr_Title = "Repositórios digitais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor444";
            AV12SdtItemMenu.gxTpr_Title = "Repositório institucional";
            AV12SdtItemMenu.gxTpr_Code = "DIR0044";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "Valsarix68";
            AV12SdtItemMenu.gxTpr_Title = "Situação dos exemplares";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            // This CATAL entry has Program "Relatório", so it gets Index 1, unlike the "Processo"
            // entries around it, which get 0.
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "Talvinor422";
            AV12SdtItemMenu.gxTpr_Title = "Tabelas complementares";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "MOVIM") == 0 )
         {
            // MOVIM builds 17 fixed candidates and then one more whose title is only known once
            // retornaconfiguracaoclasleitor has run.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor077";
            AV12SdtItemMenu.gxTpr_Title = "Avisos de atraso e de vencimento";
            AV12SdtItemMenu.gxTpr_Code = "DIR0004";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor357";
            AV12SdtItemMenu.gxTpr_Title = "Análise empréstimos por curso/disciplina";
            AV12SdtItemMenu.gxTpr_Code = "DIR0004";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor071";
            AV12SdtItemMenu.gxTpr_Title = "Listagem das penalidades";
            AV12SdtItemMenu.gxTpr_Code = "DIR0027";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            // This entry is checked under DIR0010, not DIR0004 like the loan listings near it, so
            // its visibility follows a different permission.
            AV12SdtItemMenu.gxTpr_Url = "TalviNor395";
            AV12SdtItemMenu.gxTpr_Title = "Gestão e configuração das reservas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor057";
            AV12SdtItemMenu.gxTpr_Title = "Listagem dos empréstimos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0004";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor116";
            AV12SdtItemMenu.gxTpr_Title = "Estatística dos empréstimos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0004";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor120";
            AV12SdtItemMenu.gxTpr_Title = "Cadastro das penalidades";
            AV12SdtItemMenu.gxTpr_Code = "DIR0027";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix40";
            AV12SdtItemMenu.gxTpr_Title = "Feriados globais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix46";
            AV12SdtItemMenu.gxTpr_Title = "Tipos de leitores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0007";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor198";
            AV12SdtItemMenu.gxTpr_Title = "Cadastro dos leitores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0002";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor078";
            AV12SdtItemMenu.gxTpr_Title = "Aviso de multas em aberto";
            AV12SdtItemMenu.gxTpr_Code = "DIR0027";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor106";
            AV12SdtItemMenu.gxTpr_Title = "Etiquetas / carteiras para leitores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0007";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor139";
            AV12SdtItemMenu.gxTpr_Title = "Análise cadastro de leitores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0007";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor145";
            AV12SdtItemMenu.gxTpr_Title = "Listagem cadastro de leitores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0007";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix10";
            AV12SdtItemMenu.gxTpr_Title = "Manutenção cadastro leitores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0043";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix90";
            AV12SdtItemMenu.gxTpr_Title = "Tipos de classificações adicionais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0007";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix97";
            AV12SdtItemMenu.gxTpr_Title = "Listagem dos leitores por classificação adicional";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            // The call fills AV22ValorCampo and AV23ValorSubcampo every time the MOVIM branch
            // runs, just before the last candidate is built.
            new retornaconfiguracaoclasleitor(context ).execute(  out  AV22ValorCampo,  out  AV23ValorSubcampo) ;
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor332";
            // Each part is trimmed, then they are joined with " e ". For example, "A " and " B"
            // give "A e B", while two empty values give " e ". garnorex016 derives the Description
            // from this title, so the entry's sorted position depends on these values.
            AV12SdtItemMenu.gxTpr_Title = StringUtil.Trim( AV22ValorCampo) + " e " + StringUtil.Trim( AV23ValorSubcampo);
            AV12SdtItemMenu.gxTpr_Code = "DIR0003";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "SERIA") == 0 )
         {
            // SERIA adds 10 candidates, using the codes DIR0010, DIR0013, DIR0014 and DIR0015.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor061";
            AV12SdtItemMenu.gxTpr_Title = "Baixar parcelas de periódicos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0014";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor062";
            AV12SdtItemMenu.gxTpr_Title = "Listagem dos pagamentos de periódicos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0014";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor063";
            AV12SdtItemMenu.gxTpr_Title = "Fascículos em atraso";
            AV12SdtItemMenu.gxTpr_Code = "DIR0013";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor064";
            AV12SdtItemMenu.gxTpr_Title = "Assinaturas vincendas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0013";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor065";
            AV12SdtItemMenu.gxTpr_Title = "Roteiro de circulação";
            AV12SdtItemMenu.gxTpr_Code = "DIR0015";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor103";
            AV12SdtItemMenu.gxTpr_Title = "Imprimir carta de renovação";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor097";
            AV12SdtItemMenu.gxTpr_Title = "Listagem das assinaturas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix48";
            AV12SdtItemMenu.gxTpr_Title = "Listagem das edições";
            AV12SdtItemMenu.gxTpr_Code = "DIR0013";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor173";
            AV12SdtItemMenu.gxTpr_Title = "Listagem de duplicatas";
            AV12SdtItemMenu.gxTpr_Code = "DIR0013";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix64";
            AV12SdtItemMenu.gxTpr_Title = "Listagem dos artigos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0013";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "AQUIS") == 0 )
         {
            // Every AQUIS candidate uses DIR0016, so in this group pgsp029 is asked the same
            // question about the code for all 10 entries.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor088";
            AV12SdtItemMenu.gxTpr_Title = "Solicitações de compra";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor111";
            AV12SdtItemMenu.gxTpr_Title = "Enviar solicitação de cotação";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor099";
            AV12SdtItemMenu.gxTpr_Title = "Listagem das solicitações de compra";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor115";
            AV12SdtItemMenu.gxTpr_Title = "Análise das cotações";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor105";
            AV12SdtItemMenu.gxTpr_Title = "Gerar pedidos de compra";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor112";
            AV12SdtItemMenu.gxTpr_Title = "Emitir pedido de compra";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            // This URL is already lower case, so S121 only appends the extension, giving
            // "timt036.aspx" with ".NET".
            AV12SdtItemMenu.gxTpr_Url = "timt036";
            AV12SdtItemMenu.gxTpr_Title = "Pedidos de compra";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor138";
            AV12SdtItemMenu.gxTpr_Title = "Listagem recebimentos x centro de custo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "timt037";
            AV12SdtItemMenu.gxTpr_Title = "Condições de pagamento";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "timt038";
            AV12SdtItemMenu.gxTpr_Title = "Motivo de cancelamento";
            AV12SdtItemMenu.gxTpr_Code = "DIR0016";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "ARQUI") == 0 )
         {
            // Six of the 7 ARQUI candidates use DIR0036. The entry with DIR0010 is checked on its
            // own.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor193";
            AV12SdtItemMenu.gxTpr_Title = "Documentos ordenados por caixas/autoridades";
            AV12SdtItemMenu.gxTpr_Code = "DIR0036";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor195";
            AV12SdtItemMenu.gxTpr_Title = "Tabela temporalidade de documentos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0036";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TImt098";
            AV12SdtItemMenu.gxTpr_Title = "Setores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0036";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor342";
            AV12SdtItemMenu.gxTpr_Title = "Listagem documentos - Arquivos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0036";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor399";
            AV12SdtItemMenu.gxTpr_Title = "Exportação de documentos de um dicionário de campos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0036";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor402";
            AV12SdtItemMenu.gxTpr_Title = "Listagem exemplares por número de controle";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor426";
            AV12SdtItemMenu.gxTpr_Title = "Emissão ficha de inventário";
            AV12SdtItemMenu.gxTpr_Code = "DIR0036";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "ADMIN") == 0 )
         {
            // ADMIN adds 18 candidates. Entries with Program "Relatório" get Index 1 and the
            // others 0, so the group mixes both index values.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor079";
            AV12SdtItemMenu.gxTpr_Title = "Análise resumida do acervo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "HAbw194";
            AV12SdtItemMenu.gxTpr_Title = "Estatística do processamento técnico";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor182";
            AV12SdtItemMenu.gxTpr_Title = "Listagem para avaliação das aquisições";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor130";
            AV12SdtItemMenu.gxTpr_Title = "Listagem das sugestões de indexação";
            AV12SdtItemMenu.gxTpr_Code = "DIR0023";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor171";
            AV12SdtItemMenu.gxTpr_Title = "Disseminação seletiva da informação (DSI)";
            AV12SdtItemMenu.gxTpr_Code = "DIR0023";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor122";
            AV12SdtItemMenu.gxTpr_Title = "Listagem de exceções nos documentos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor135";
            AV12SdtItemMenu.gxTpr_Title = "Listagem do livro tombo";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix08";
            AV12SdtItemMenu.gxTpr_Title = "Listagem do número de patrimônio";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "TalviNor166";
            AV12SdtItemMenu.gxTpr_Title = "Listagem de documentos duplicados";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix53";
            AV12SdtItemMenu.gxTpr_Title = "Funções para inventário";
            AV12SdtItemMenu.gxTpr_Code = "DIR0025";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "ValsaRix12";
            AV12SdtItemMenu.gxTpr_Title = "Baixar exemplares (tombos) em lote";
            AV12SdtItemMenu.gxTpr_Code = "DIR0037";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor189";
            AV12SdtItemMenu.gxTpr_Title = "Gestão de doações";
            AV12SdtItemMenu.gxTpr_Code = "DIR0035";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor075";
            AV12SdtItemMenu.gxTpr_Title = "Informe geral via e-mail";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor113";
            AV12SdtItemMenu.gxTpr_Title = "Ver registro de informativos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0010";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor305";
            AV12SdtItemMenu.gxTpr_Title = "Enquetes";
            AV12SdtItemMenu.gxTpr_Code = "DIR0040";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor327";
            AV12SdtItemMenu.gxTpr_Title = "Contatos sobre o sistema";
            AV12SdtItemMenu.gxTpr_Code = "DIR0042";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor452";
            AV12SdtItemMenu.gxTpr_Title = "Listagem tamanho dos vínculos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0044";
            AV12SdtItemMenu.gxTpr_Program = "Relatório";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor457";
            AV12SdtItemMenu.gxTpr_Title = "Parametrização de mensagens";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV20TipoMenu, "MANS") == 0 )
         {
            // MANS adds 15 candidates. All but one use DIR0001; the exception is the DIR0018
            // entry.
            AV16SdtRolMenu.Clear();
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix81";
            AV12SdtItemMenu.gxTpr_Title = "Operadores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor084";
            AV12SdtItemMenu.gxTpr_Title = "Configurações gerais";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "timt032";
            AV12SdtItemMenu.gxTpr_Title = "Parâmetros gerais do sistema";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor464";
            AV12SdtItemMenu.gxTpr_Title = "Acessibilidade";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor085";
            AV12SdtItemMenu.gxTpr_Title = "Log";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "timt002";
            AV12SdtItemMenu.gxTpr_Title = "Empresa";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "valsarix04";
            AV12SdtItemMenu.gxTpr_Title = "Servidores";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "habw088";
            AV12SdtItemMenu.gxTpr_Title = "Recriar metadados";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "telbeza001";
            AV12SdtItemMenu.gxTpr_Title = "Procedimentos de atualização (upgrade)";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor036";
            AV12SdtItemMenu.gxTpr_Title = "Reordenar título dos documentos";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "zenlalix";
            AV12SdtItemMenu.gxTpr_Title = "Funções avançadas MARC";
            AV12SdtItemMenu.gxTpr_Code = "DIR0018";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "telbeza002";
            AV12SdtItemMenu.gxTpr_Title = "Utilitários para alterações na base";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "telbeza006";
            AV12SdtItemMenu.gxTpr_Title = "Liberação do sistema";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor186";
            AV12SdtItemMenu.gxTpr_Title = "Rotina para backup";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
            AV12SdtItemMenu.gxTpr_Url = "talvinor338";
            AV12SdtItemMenu.gxTpr_Title = "Perfis de funções";
            AV12SdtItemMenu.gxTpr_Code = "DIR0001";
            AV12SdtItemMenu.gxTpr_Program = "Processo";
            AV16SdtRolMenu.Add(AV12SdtItemMenu, 0);
            /* Execute user subroutine: 'VERIFICA PRG. LIBER.' */
            S121 ();
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         // Sorting on Description puts routines within a group in an order that does not depend on
         // the order of the Add calls above. For an unknown group code, this sorts an empty list.
         AV19SdtRolRotinas.Sort("Description");
      }

      /// <summary>
      /// S121 walks AV16SdtRolMenu from item 1 to Count. For each candidate it asks pgsp029 whether
      /// AV21UsuCod may use the trimmed Code, and only on "S" does it build a menu item. That item
      /// gets the Code and Title, a lower-cased URL with the extension and any parameters, a
      /// Description from garnorex016, and an Index from Program. An empty list skips the loop.
      /// </summary>
      protected void S121( )
      {
         /* 'VERIFICA PRG. LIBER.' Routine */
         AV28GXV1 = 1;
         while ( AV28GXV1 <= AV16SdtRolMenu.Count )
         {
            // The cast is required because Item returns the element untyped. AV12SdtItemMenu then
            // refers to the candidate whose Url is rewritten below.
            AV12SdtItemMenu = ((SdtSdtMenuPrincipal)AV16SdtRolMenu.Item(AV28GXV1));
            // The flag is reset before every call, so a "S" left from the previous candidate
            // cannot carry over. If pgsp029 leaves the flag untouched, the candidate is denied.
            AV9IndPrgLibe = "N";
            // Only the copy passed to pgsp029 is trimmed. The item's Code is copied to the menu
            // item as it stands.
            AV8DirCod = StringUtil.Trim( AV12SdtItemMenu.gxTpr_Code);
            new pgsp029(context ).execute( ref  AV21UsuCod, ref  AV8DirCod, ref  AV9IndPrgLibe) ;
            // The comparison is exact, so "s", "" or any other value leaves the candidate out of
            // the menu.
            if ( StringUtil.StrCmp(AV9IndPrgLibe, "S") == 0 )
            {
               AV15SdtItemRotinas = new SdtgpxMenuItems_gpxMenuItem(context);
               AV15SdtItemRotinas.gxTpr_Code = AV12SdtItemMenu.gxTpr_Code;
               AV15SdtItemRotinas.gxTpr_Title = AV12SdtItemMenu.gxTpr_Title;
               // This overwrites the candidate's own Url. Nothing appends the extension twice
               // because every S111 branch rebuilds AV16SdtRolMenu before calling S121. Running
               // S121 twice over the same list would give "talvinor044.aspx.aspx". Worked example:
               // "TalviNor154" with ".aspx" becomes "talvinor154.aspx". Without .NET it becomes "talvinor154".
               AV12SdtItemMenu.gxTpr_Url = StringUtil.Lower( StringUtil.Trim( AV12SdtItemMenu.gxTpr_Url)) + StringUtil.Trim( AV25ExtensaoLink);
               // RTrim makes a Parameters value of only spaces count as empty, so no bare "?" is
               // appended.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SdtItemMenu.gxTpr_Parameters)) )
               {
                  // The encoded parameter goes after "?" with no name. Worked example: "HZTpdoc"
                  // with Parameters "M" gives "hztpdoc.aspx?M", and "valsarix85" with "0" gives
                  // "valsarix85.aspx?0". "0" is non-empty, so it is still appended.
                  AV15SdtItemRotinas.gxTpr_Url = StringUtil.Trim( AV12SdtItemMenu.gxTpr_Url) + "?" + GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( AV12SdtItemMenu.gxTpr_Parameters)));
               }
               else
               {
                  // Without parameters, the URL is the lower-cased page name plus the extension.
                  // For example, "talvinor044" becomes "talvinor044.aspx" under ".NET".
                  AV15SdtItemRotinas.gxTpr_Url = StringUtil.Trim( AV12SdtItemMenu.gxTpr_Url);
               }
               GXt_char1 = "";
               // garnorex016 receives the title and its length from StringUtil.Len, passed as a
               // short. Its output, trimmed, becomes the Description that S111 sorts on.
               new garnorex016(context ).execute(  AV12SdtItemMenu.gxTpr_Title, (short)(StringUtil.Len( AV12SdtItemMenu.gxTpr_Title)),  out  GXt_char1) ;
               AV15SdtItemRotinas.gxTpr_Description = StringUtil.Trim( GXt_char1);
               // The comparison needs the exact accented word. "Relatório" gives Index 1, while
               // "Processo" or any other Program value gives 0.
               if ( StringUtil.StrCmp(AV12SdtItemMenu.gxTpr_Program, "Relatório") == 0 )
               {
                  AV15SdtItemRotinas.gxTpr_Index = 1;
               }
               else
               {
                  AV15SdtItemRotinas.gxTpr_Index = 0;
               }
               // Only permitted candidates reach AV19SdtRolRotinas. A denied candidate adds
               // nothing, though its Url has not been rewritten either.
               AV19SdtRolRotinas.Add(AV15SdtItemRotinas, 0);
            }
            // The cursor advances after both the permitted and the denied path, so each candidate
            // is visited once and the loop ends after Count items.
            AV28GXV1 = (int)(AV28GXV1+1);
         }
      }

      /// <summary>
      /// cleanup closes cursors, then closes connections only when this instance created its own
      /// context, and finally calls exitApplication. executePrivate calls it on the normal path and
      /// on every early return.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      /// <summary>
      /// The body is empty, because this class's own code opens no cursor.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// initialize resets every working string to "" and creates new working collections and
      /// items. It must run before executePrivate, since S111 calls Clear on AV19SdtRolRotinas and
      /// AV16SdtRolMenu, which have to exist. It also sets Gx_err back to 0.
      /// </summary>
      public override void initialize( )
      {
         AV21UsuCod = "";
         AV24CodLinguagem = "";
         AV25ExtensaoLink = "";
         AV20TipoMenu = "";
         // A new collection per initialize call means a second execute on the same instance does
         // not see routines left from the first run.
         AV19SdtRolRotinas = new GXBaseCollection<SdtgpxMenuItems_gpxMenuItem>( context, "gpxMenuItem", "Multiacervo");
         AV14SdtItemMenus = new SdtgpxMenuItems_gpxMenuItem(context);
         AV18SdtRolMenus = new GXBaseCollection<SdtgpxMenuItems_gpxMenuItem>( context, "gpxMenuItem", "Multiacervo");
         AV13SdtItemMenuPrincipal = new SdtgpxMenuItems_gpxMenuItem(context);
         AV16SdtRolMenu = new GXBaseCollection<SdtSdtMenuPrincipal>( context, "SdtMenuPrincipal", "Multiacervo");
         AV12SdtItemMenu = new SdtSdtMenuPrincipal(context);
         AV22ValorCampo = "";
         AV23ValorSubcampo = "";
         AV9IndPrgLibe = "";
         AV8DirCod = "";
         AV15SdtItemRotinas = new SdtgpxMenuItems_gpxMenuItem(context);
         GXt_char1 = "";
         context.Gx_err = 0;
      }

   }

}
