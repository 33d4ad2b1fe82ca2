using System.Reflection;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Actions
{
    /// <summary>
    /// Registers Office's own commands (by their mso id) as actions, so they can be given shortcuts
    /// in the command centre: the application's ones, then those every application shares
    /// (<see cref="MsoCommandsIds"/>). A command's shortcut is the user's one, else its default.
    /// </summary>
    public abstract class MsoActionKeyboardMapping
    {
        private readonly KeysProvider _keysProvider;
        private readonly IPuActionRegister _actionRegister;

        protected MsoActionKeyboardMapping(IPuServiceProvider serviceProvider, KeysProvider keysProvider)
        {
            ServiceProvider = serviceProvider;
            _keysProvider = keysProvider;
            _actionRegister = serviceProvider.GetService<IPuActionRegister>();
        }

        protected IPuServiceProvider ServiceProvider { get; }

        protected abstract IPuAction CreateMsoAction(string msoId, PuKeys keys, PuKeys defaultKeys, bool isKeyEditable);

        public virtual void RegisterKeyboardShortcuts()
        {
            foreach (var field in typeof(MsoCommandsIds).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (field.IsLiteral && field.FieldType == typeof(string))
                {
                    RegisterAction((string)field.GetRawConstantValue());
                }
            }
        }

        /// <summary>
        /// Registers one Office command, once: an id the application already registered is kept.
        /// </summary>
        /// <param name="allowIMEControl">the shortcut may be changed by the user</param>
        protected void RegisterAction(string msoId, bool allowIMEControl = true)
        {
            if (_actionRegister.IsRegistered(msoId)) return;
            var defaultKeys = _keysProvider.GetDefaultKeys(msoId) ?? PuKeys.Empty;
            var keys = _keysProvider.GetKeys(msoId);
            _actionRegister.RegisterAction(msoId, CreateMsoAction(msoId, keys, defaultKeys, allowIMEControl));
        }
    }
}
