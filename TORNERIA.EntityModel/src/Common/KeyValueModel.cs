/*
 * A settable key and value pair; instances compare by reference.
 */
namespace TORNERIA.EntityModel.Common
{
    /// <summary>
    /// 键值对
    /// </summary>
    public class KeyValueModel<TKey, TValue>
    {
        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
