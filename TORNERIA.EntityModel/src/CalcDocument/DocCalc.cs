/*
 * Builds the calculation entry point for one document: the constructor passes the master row, the
 * whole dataset, the form type, the configuration and the calculation context to a DocMaster. That
 * DocMaster is exposed read-only and does not change for the object's life.
 */
using TORNERIA.DataUtils.Helper;
using TORNERIA.EntityModel.Enums.Config;
using System.Data;

namespace TORNERIA.EntityModel.CalcDocument
{
    public class DocCalc
    {
        /// <summary>
        /// 计算单据
        /// </summary>
        /// <param name="orderFormID">单据类型</param>
        /// <param name="fi">业务系统配置字段</param>
        /// <param name="drvMaster">计算单据主信息行</param>
        /// <param name="dsOrder">计算单据数据集</param>
        public DocCalc(OrderFormIDType orderFormID, Config.FormInfo fi, System.Data.DataRow drvMaster, System.Data.DataSet dsOrder, DocContextParamModel calcContext)
        {
            this.DocMaster = new DocMaster(drvMaster, dsOrder, orderFormID, fi, calcContext);
        }

        /// <summary>
        /// 计算Master结果
        /// </summary>
        public DocMaster DocMaster { get; }
    }
}
