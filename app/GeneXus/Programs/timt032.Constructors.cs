using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The constructors and page cycle members of the library parameters screen that its other pieces call and no
   /// piece holds: creating its check boxes, combos and radios, the start of each request (session
   /// key, controls, the frame's styles, then the start event and the record of key 1), drawing the
   /// form, and closing the cursors after a delete.
   /// </summary>
   public partial class timt032
   {
      public timt032( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public timt032( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected override void createObjects( )
      {
         chkParIndSaba = new GXCheckbox();
         chkParIndDomi = new GXCheckbox();
         chkParIndFeri = new GXCheckbox();
         cmbParInd6 = new GXCombobox();
         cmbParTipVeri = new GXCombobox();
         cmbParInd4 = new GXCombobox();
         cmbParIndUsbC = new GXCombobox();
         cmbParIndNume = new GXCombobox();
         cmbParInd9 = new GXCombobox();
         cmbParInd7 = new GXCombobox();
         radParInd10 = new GXRadio();
         radParInd3 = new GXRadio();
         radParInd1 = new GXRadio();
         radavIndconsultamanutencao = new GXRadio();
         cmbParInd5 = new GXCombobox();
         radParIndLogi = new GXRadio();
         cmbavPartipselecaounidadeconsulta = new GXCombobox();
      }

      protected void standaloneStartup( )
      {
         INITENV( ) ;
         // The session cookie holds the key the integrity hash of the read-only fields is signed with.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
         MasterPageObj.setDataArea(this,false);
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
      }

      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(0);
      }

      private GXMasterPage MasterPageObj ;
   }

}
