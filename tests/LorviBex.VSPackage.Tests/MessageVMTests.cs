using System.Linq;
using System.Reflection;
using LorviBex.LorviBex_VSPackage;
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;
using MVVMFramework.ViewModel;
using Xunit;

namespace LorviBex.VSPackage.Tests
{
    public class MessageVMTests
    {
        // The item's assignee or status is not among the choices, so that selection stays null
        // (as LoadLookups leaves it); saving the message must then not change the item.
        [Fact]
        public void SelectionLeftNullSendsNoItemUpdate()
        {
            var assigneeMissing = newMessageVM();
            assigneeMissing.ItemStatuses.Current = assigneeMissing.ItemStatuses.First(s => s.Value == ItemStatuses.Open);
            Assert.Null(getItemUpdate(assigneeMissing));

            var statusMissing = newMessageVM();
            statusMissing.AssignedToUsers.Add(new Contact { ContactID = 5 });
            statusMissing.AssignedToUsers.Current = statusMissing.AssignedToUsers[0];
            Assert.Null(getItemUpdate(statusMissing));
        }

        static MessageVM newMessageVM()
        {
            var item = new Item { ItemID = 1, AssignedToContactID = 5, Status = ItemStatuses.Open };
            return new MessageVM(new Message { ItemID = 1, MessageText = "text" }, item, null, allowItemUpdate: true, request: Requests.Add);
        }

        static object getItemUpdate(MessageVM vm)
        {
            return typeof(MessageVM).GetMethod("getItemUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vm, null);
        }
    }
}
