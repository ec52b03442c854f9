/*
 * Reformats a code through a fixed series of optional steps and returns the result in the last ref
 * argument, leaving the other arguments unchanged. Working in a 14-character buffer, it can first
 * right-align the trimmed code. It then always keeps the slice from PosIni to PosFim, can drop the
 * last significant character, and can turn the result into a plain number, optionally left-padded
 * with zeros. Each option is on only when its flag equals "S", or "E" for zero padding. No data
 * store is used; IsMain only decides whether cleanup closes the context's connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
	public class pgsp010: GXProcedure
	{
		public pgsp010( )
		{
			context = new GxContext( ) ;
                        DataStoreUtil.LoadDataStores( context);
            IsMain = true;
		}

		public pgsp010( IGxContext context )
		{
			this.context = context;
            IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_UsbCodOrig ,
                             ref string aP1_IndEspacos ,
                             ref short aP2_PosIni ,
                             ref short aP3_PosFim ,
                             ref string aP4_IgnUltDig ,
                             ref string aP5_UsbTNum ,
                             ref string aP6_UsbCodReto )
		{
			this.AV8UsbCodO = aP0_UsbCodOrig;
			this.AV9IndEspa = aP1_IndEspacos;
			this.AV15PosIni = aP2_PosIni;
			this.AV14PosFim = aP3_PosFim;
			this.AV16IgnUlt = aP4_IgnUltDig;
			this.AV17UsbTNu = aP5_UsbTNum;
			this.AV10UsbCod = aP6_UsbCodReto;
			initialize();
			executePrivate();
			aP0_UsbCodOrig=this.AV8UsbCodO;
			aP1_IndEspacos=this.AV9IndEspa;
			aP2_PosIni=this.AV15PosIni;
			aP3_PosFim=this.AV14PosFim;
			aP4_IgnUltDig=this.AV16IgnUlt;
			aP5_UsbTNum=this.AV17UsbTNu;
			aP6_UsbCodReto=this.AV10UsbCod;
		}

		public void executeSubmit( ref string aP0_UsbCodOrig ,
                                   ref string aP1_IndEspacos ,
                                   ref short aP2_PosIni ,
                                   ref short aP3_PosFim ,
                                   ref string aP4_IgnUltDig ,
                                   ref string aP5_UsbTNum ,
                                   ref string aP6_UsbCodReto )
		{
			pgsp010 objpgsp010;
			objpgsp010 = new pgsp010();
			objpgsp010.AV8UsbCodO = aP0_UsbCodOrig;
			objpgsp010.AV9IndEspa = aP1_IndEspacos;
			objpgsp010.AV15PosIni = aP2_PosIni;
			objpgsp010.AV14PosFim = aP3_PosFim;
			objpgsp010.AV16IgnUlt = aP4_IgnUltDig;
			objpgsp010.AV17UsbTNu = aP5_UsbTNum;
			objpgsp010.AV10UsbCod = aP6_UsbCodReto;
			objpgsp010.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( objpgsp010.executePrivateCatch ));
			aP0_UsbCodOrig=this.AV8UsbCodO;
			aP1_IndEspacos=this.AV9IndEspa;
			aP2_PosIni=this.AV15PosIni;
			aP3_PosFim=this.AV14PosFim;
			aP4_IgnUltDig=this.AV16IgnUlt;
			aP5_UsbTNum=this.AV17UsbTNu;
			aP6_UsbCodReto=this.AV10UsbCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Eltarix", e);
			}
		}

		private void executePrivate( )
		{
			// AV13UsbCod is the working copy; the input argument itself is never changed.
			AV13UsbCod = AV8UsbCodO;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9IndEspa), StringUtil.RTrim( "S")) == 0 )
			{
				// Example: "00012345" trims to length 8, so 14 - 8 = 6 spaces are prefixed to give
				// a 14-character right-aligned value.
				AV11Tamanh = (short)(StringUtil.Len( StringUtil.Trim( AV13UsbCod)));
				AV12Difere = (short)(14-AV11Tamanh);
				AV13UsbCod = StringUtil.Space( AV12Difere) + StringUtil.Trim( AV13UsbCod);
			}
			// Always applied. Continuing the example with PosIni 7 and PosFim 14: the slice length
			// is 8, so "00012345" is taken from position 7 and padded back to 14 characters with 6
			// spaces.
			AV11Tamanh = (short)(AV14PosFim-AV15PosIni+1);
			AV12Difere = (short)(14-AV11Tamanh);
			AV13UsbCod = StringUtil.Substring( AV13UsbCod, AV15PosIni, AV11Tamanh) + StringUtil.Space( AV12Difere);
			// Drops the last significant character. Length is counted without trailing spaces,
			// and the cut starts at position 1, so leading spaces are kept.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV16IgnUlt), StringUtil.RTrim( "S")) == 0 )
			{
				// Continuing the example: the trimmed length is 8 - 1 = 7, leaving "0001234"
				// followed by 7 spaces.
				AV11Tamanh = (short)(StringUtil.Len( StringUtil.RTrim( AV13UsbCod))-1);
				AV12Difere = (short)(14-AV11Tamanh);
				AV13UsbCod = StringUtil.Substring( AV13UsbCod, 1, AV11Tamanh) + StringUtil.Space( AV12Difere);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17UsbTNu), StringUtil.RTrim( "S")) == 0 )
			{
				// Parses the value as a number, prints it as a 14-digit integer and trims it, so
				// leading zeros and padding vanish: "0001234" becomes "1234".
				AV13UsbCod = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV13UsbCod, "."), 14, 0));
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV17UsbTNu), StringUtil.RTrim( "E")) == 0 )
			{
				AV13UsbCod = StringUtil.Trim( StringUtil.Str( NumberUtil.Val( AV13UsbCod, "."), 14, 0));
				// Pads to PosFim digits, not to the slice length: with PosFim 14, "1234" becomes
				// "00000000001234".
				AV13UsbCod = StringUtil.PadL( AV13UsbCod, (int)(AV14PosFim), "0");
			}
			// Only the returned code is written from the working copy; cleanup then copies every
			// field back into the aP fields.
			AV10UsbCod = AV13UsbCod;
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP0_UsbCodOrig=this.AV8UsbCodO;
			this.aP1_IndEspacos=this.AV9IndEspa;
			this.aP2_PosIni=this.AV15PosIni;
			this.aP3_PosFim=this.AV14PosFim;
			this.aP4_IgnUltDig=this.AV16IgnUlt;
			this.aP5_UsbTNum=this.AV17UsbTNu;
			this.aP6_UsbCodReto=this.AV10UsbCod;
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
			AV13UsbCod = "";
			AV11Tamanh = 0;
			AV12Difere = 0;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV15PosIni ;
		private short AV14PosFim ;
		private short AV11Tamanh ;
		private short AV12Difere ;
		private string AV8UsbCodO ;
		private string AV9IndEspa ;
		private string AV16IgnUlt ;
		private string AV17UsbTNu ;
		private string AV10UsbCod ;
		private string AV13UsbCod ;
		private string aP0_UsbCodOrig ;
		private string aP1_IndEspacos ;
		private short aP2_PosIni ;
		private short aP3_PosFim ;
		private string aP4_IgnUltDig ;
		private string aP5_UsbTNum ;
		private string aP6_UsbCodReto ;
	}

}
