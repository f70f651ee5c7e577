// Stands in for Prism (Prism.Common.ParametersBase): the key/value list behind navigation and dialog parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Prism.Common
{
    public abstract class ParametersBase : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        protected ParametersBase()
        {
        }

        /// <summary>Reads "a=1&amp;b=2" (a URI query, with or without the leading '?').</summary>
        protected ParametersBase(string query)
        {
            if (string.IsNullOrEmpty(query))
            {
                return;
            }
            foreach (var pair in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var at = pair.IndexOf('=');
                var key = Uri.UnescapeDataString(at < 0 ? pair : pair.Substring(0, at));
                var value = at < 0 ? null : Uri.UnescapeDataString(pair.Substring(at + 1).Replace('+', ' '));
                Add(key, value);
            }
        }

        public object this[string key] => _entries.FirstOrDefault(e => e.Key == key).Value;

        public void Add(string key, object value) => _entries.Add(new KeyValuePair<string, object>(key, value));

        public bool ContainsKey(string key) => _entries.Any(e => e.Key == key);

        /// <summary>The value under key as T; default(T) when the key is absent.</summary>
        public T GetValue<T>(string key)
        {
            foreach (var e in _entries)
            {
                if (e.Key != key)
                {
                    continue;
                }
                if (e.Value == null)
                {
                    return default;
                }
                if (e.Value is T t)
                {
                    return t;
                }
                // e.g. "1" from a URI query read as int
                return (T)Convert.ChangeType(e.Value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T), CultureInfo.InvariantCulture);
            }
            return default;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
