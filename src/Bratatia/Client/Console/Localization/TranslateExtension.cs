/*
 * XAML markup extension that turns a key into a binding on the Value property of a new
 * TranslationData. The target then rereads the text whenever TranslationData raises
 * PropertyChanged after a language change.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Bratatia.Client.Console.Localization
{
    public class TranslateExtension : MarkupExtension
    {
        [ConstructorArgument("key")]
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        private string _key;

        public TranslateExtension(string key)
        {
            _key = key;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var binding = new Binding("Value")
            {
                Source = new TranslationData(_key)
            };
            return binding.ProvideValue(serviceProvider);
        }
    }
}
