/*
 * Extension helpers for Dictionary<string, object> rows: merging one dictionary into another key
 * by key, copying a dictionary into a new one, and writing or reading an int under the "SAPIndex"
 * key. InsertSAPIndex and GetSAPIndex work as a pair, since the read casts back to the type the
 * write stores.
 */
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    /// <summary>
    /// 字典数据合并操作
    /// </summary>
    public static class DicCombineDataHandle
    {
        /// <summary>
        /// 合并字段(curDic中的数据覆盖oriDic数据) 以键值对中的key来合并
        /// </summary>
        /// <param name="oriDic"></param>
        /// <param name="curDic"></param>
        /// <param name="noCombineWhenExcit"></param>
        public static void CombineWithDic(this Dictionary<string, object> oriDic,Dictionary<string,object> curDic, bool noCombineWhenExcit = false)
        {
            // A null curDic leaves oriDic unchanged; oriDic itself is not checked and must not be
            // null.
            if (curDic == null)
            {
                return;
            }
            var keys = curDic.Keys;
            foreach (var key in keys)
            {
                // With noCombineWhenExcit set, keys already in oriDic keep their value and curDic
                // only fills gaps; otherwise curDic wins. E.g. ori {a:1} and cur {a:2,b:3} give
                // {a:1,b:3} with the flag and {a:2,b:3} without.
                if (noCombineWhenExcit && oriDic.ContainsKey(key))
                {
                    continue;
                }
                oriDic[key] = curDic[key];
            }
        }

        /// <summary>
        /// 拷贝字典
        /// </summary>
        /// <param name="oriDic"></param>
        /// <returns></returns>
        public static Dictionary<string, object> DeepCopyTo(this Dictionary<string, object> oriDic)
        {
            var newDic = new Dictionary<string, object>();
            var keys = oriDic.Keys;
            foreach (var key in keys)
            {
                // Only the dictionary is new; each value object is the same one held by oriDic.
                newDic[key] = oriDic[key];
            }
            return newDic;
        }

        public static void InsertSAPIndex(this Dictionary<string, object> oriDic, int index)
        {
            oriDic["SAPIndex"] = index;
        }

        public static int GetSAPIndex(this Dictionary<string, object> oriDic)
        {
            int index = 0;
            if (oriDic.ContainsKey("SAPIndex"))
            {
                // The cast expects the boxed int that InsertSAPIndex stores, and any other type
                // throws InvalidCastException; a missing key yields 0.
                index = (int)oriDic["SAPIndex"];
            }
            return index;
        }
    }
}
