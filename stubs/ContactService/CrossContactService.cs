// Stand-in for Plugin.ContactService: the phone's address book. It is empty unless the environment variable
// STUB_PHONE_CONTACTS lists entries as "name=number" separated by ';'.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.ContactService.Shared;

namespace Plugin.ContactService
{
    public static class CrossContactService
    {
        public static IContactService Current { get; } = new ContactService();
    }

    public interface IContactService
    {
        Task<IList<Contact>> GetContactListAsync();
    }

    class ContactService : IContactService
    {
        public Task<IList<Contact>> GetContactListAsync()
        {
            string entries = Environment.GetEnvironmentVariable("STUB_PHONE_CONTACTS") ?? "";
            // Each entry splits at its first '=' only, and an entry without '=' gets an empty
            // Number. Both parts are trimmed.
            IList<Contact> contacts = entries.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(e => e.Split(new[] { '=' }, 2))
                .Select(p => new Contact { Name = p[0].Trim(), Number = p.Length > 1 ? p[1].Trim() : "" })
                .ToList();
            return Task.FromResult(contacts);
        }
    }
}

namespace Plugin.ContactService.Shared
{
    public class Contact
    {
        public string Name { get; set; }
        public string Number { get; set; }
    }
}
