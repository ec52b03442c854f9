/*
 * Looks up a one-character retrieval indicator for a pair of codes. It joins the two codes into
 * one key, calls pgrp001 under the table "TIPODOCUSU" and the group "RECUPER", and returns the
 * first character of the value it gets back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class garnorex365 : GXProcedure
	{
		public garnorex365( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public garnorex365( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the lookup synchronously and returns the indicator through aP2_RduIndRecupera.
		/// </summary>
		public void execute( string aP0_TidCod ,
							 string aP1_TiuCod ,
							 out string aP2_RduIndRecupera )
		{
			this.AV11TidCod = aP0_TidCod;
			this.AV10TiuCod = aP1_TiuCod;
			this.AV13RduInd = "" ;
			initialize();
			executePrivate();
			aP2_RduIndRecupera=this.AV13RduInd;
		}

		/// <summary>
		/// Queues the lookup to the thread pool on a new instance, so this method returns before
		/// the lookup has run.
		/// </summary>
		public void executeSubmit( string aP0_TidCod ,
								   string aP1_TiuCod ,
								   out string aP2_RduIndRecupera )
		{
			garnorex365 objpabp365;
			objpabp365 = new garnorex365();
			objpabp365.AV11TidCod = aP0_TidCod;
			objpabp365.AV10TiuCod = aP1_TiuCod;
			objpabp365.AV13RduInd = "" ;
			objpabp365.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( objpabp365.executePrivateCatch);
			aP2_RduIndRecupera=this.AV13RduInd;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Multiacervo", e);
			}
		}

		private void executePrivate( )
		{
			AV8TgeCodT = "TIPODOCUSU";
			// The codes are joined with no separator, so "AB" with "C" and "A" with "BC" both give
			// the key "ABC".
			AV9TgeCodC = AV11TidCod + AV10TiuCod;
			// The group name is held in a variable because pgrp001 takes it by ref.
			GXt_char1 = "RECUPER";
			new pgrp001(context ).execute( ref  GXt_char1, ref  AV8TgeCodT, ref  AV9TgeCodC, ref  AV12TgeVal) ;
			// Only the first character of the returned value becomes the result.
			AV13RduInd = StringUtil.Substring( AV12TgeVal, 1, 1);
			cleanup();
		}

		protected void cleanup( )
		{
			this.aP2_RduIndRecupera=this.AV13RduInd;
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
			AV8TgeCodT = "";
			AV9TgeCodC = "";
			GXt_char1 = "";
			AV12TgeVal = "";
			context.Gx_err = 0;
		}

		private string AV11TidCod ;
		private string AV10TiuCod ;
		private string AV8TgeCodT ;
		private string AV9TgeCodC ;
		private string GXt_char1 ;
		private string AV12TgeVal ;
		private string AV13RduInd ;
		private string aP2_RduIndRecupera ;
	}

}
