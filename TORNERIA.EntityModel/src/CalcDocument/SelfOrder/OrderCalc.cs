/*
 * Builds an OrderMaster from the form info, master row, dataset and calculation context, and
 * exposes it through a read-only property.
 */
using System.Data;
using TORNERIA.DataUtils;
using TORNERIA.EntityModel;
using TORNERIA.EntityModel.Config;
using TORNERIA.EntityModel.Enums.Config;

namespace TORNERIA.EntityModel.CalcDocument.SelfOrder
{
	public class OrderCalc
	{
		public OrderCalc(FormInfo fi, DataRow drvMaster, DataSet dsData, DocContextParamModel calcContext)
		{
			Master = new OrderMaster(fi, drvMaster, dsData, calcContext);
		}

		public OrderMaster Master { get; }
	}
}
