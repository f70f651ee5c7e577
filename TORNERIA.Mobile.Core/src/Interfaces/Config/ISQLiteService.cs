/*
 * Exposes an async SQLite connection together with a Close method.
 */
using SQLite;


namespace TORNERIA.Mobile.Core.Interfaces.Config
{
    public interface ISQLiteService
    {
        SQLiteAsyncConnection Database { get; }

        void Close();
    }
}
