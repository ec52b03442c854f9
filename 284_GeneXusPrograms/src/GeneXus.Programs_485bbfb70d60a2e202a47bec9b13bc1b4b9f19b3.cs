/*
 * Builds grid rows from the items of AV68SdtRolTombos: for each item it copies the item's fields
 * into the Grd variables, sets the message colour and remove image, then calls sendrow_422 and
 * sendsecurityrow_422; GXEnter simply runs the user event E127X2.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;

namespace GeneXus.Programs {
	public partial class valsarix62 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      private void E167X2( )
      {
         // The collection is walked with a 1-based index up to Count inclusive, so an empty
         // collection sends no rows.
         AV88GXV1 = 1;
         while ( AV88GXV1 <= AV68SdtRolTombos.Count )
         {
            AV67SdtItemTombos = ((SdtSdtExemplaresDevolucao)AV68SdtRolTombos.Item(AV88GXV1));
            AV28GrdCodUsuario = AV67SdtItemTombos.gxTpr_Codusuario;
            AV29GrdDatDevolucaoPrevista = AV67SdtItemTombos.gxTpr_Datdevolucao;
            AV30GrdDatRetirada = AV67SdtItemTombos.gxTpr_Datretirada;
            AV32GrdDscTituloMensagem = AV67SdtItemTombos.gxTpr_Dsctitulo;
            AV35GrdNomLeitor = AV67SdtItemTombos.gxTpr_Nomleitor;
            AV38GrdNroSequenciaEpt = AV67SdtItemTombos.gxTpr_Nroseqemprestimo;
            AV39GrdNroTombo = AV67SdtItemTombos.gxTpr_Nrotombo;
            AV41GrdQtdAtraso = AV67SdtItemTombos.gxTpr_Qtdatraso;
            AV42GrdQtdDiasSuspensao = AV67SdtItemTombos.gxTpr_Qtddiassuspensao;
            AV43GrdTipEmprestimo = AV67SdtItemTombos.gxTpr_Tipemprestimo;
            AV44GrdTipPrazo = AV67SdtItemTombos.gxTpr_Tipprazo;
            AV45GrdValMulta = AV67SdtItemTombos.gxTpr_Valmulta;
            AV46GrdValUnitario = AV67SdtItemTombos.gxTpr_Valdiario;
            AV40GrdNroUnidade = AV67SdtItemTombos.gxTpr_Nrounidade;
            // The free-text field is trimmed before display, and its forecolor is set to pure
            // blue, RGB(0, 0, 255), for every row.
            AV34GrdMsgSituacao = StringUtil.Trim( AV67SdtItemTombos.gxTpr_Campolivre);
            edtavGrdmsgsituacao_Forecolor = GXUtil.RGB( 0, 0, 255);
            AV33GrdImgRemover = context.GetImagePath( "37969b56-9468-44fc-9e24-8ec0d6bb2337", "", context.GetTheme( ));
            // The same image path is resolved again and converted to a URL for the second image
            // variable.
            AV89Grdimgremover_GXI = GXDbFile.PathToUrl( context.GetImagePath( "37969b56-9468-44fc-9e24-8ec0d6bb2337", "", context.GetTheme( )), null);
            // Both calls come only after every Grd variable for this item has been assigned.
            sendrow_422( ) ;
            sendsecurityrow_422( ) ;
            AV88GXV1 = (int)(AV88GXV1+1);
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: E127X2 */
         E127X2 ();
         // Stops here when returnInSub has been set.
         if (returnInSub) return;
      }
	}
}
