/*
 * Base for VAL 3 Studio searchable elements. It adds an icon and navigation to a find result, and
 * gives subclasses the naming-rule and translation services.
 */
namespace NORRELIX.VAL3Studio.Interfaces.Models.Search
{
    using NORRELIX.Infrastructure.Interfaces.Services;
    using NORRELIX.VAL3Studio.Interfaces.Services;
    using System;
    using CommonServiceLocator;

    public abstract class V3SSeekableElementBase : SeekableElement
    {
        /// <summary>
        /// Static Lazy, so the service is resolved through ServiceLocator.Current once, on first
        /// access by any instance. The locator must be set by then.
        /// </summary>
        private static readonly Lazy<INamingRuleService> NamingRuleServiceLazy = new Lazy<INamingRuleService>(() => ServiceLocator.Current.GetInstance<INamingRuleService>());
        private static readonly Lazy<ITranslationService> TranslationServiceLazy = new Lazy<ITranslationService>(() => ServiceLocator.Current.GetInstance<ITranslationService>());

        protected INamingRuleService    NamingRuleService   => NamingRuleServiceLazy.Value;
        protected ITranslationService   TranslationService  => TranslationServiceLazy.Value;

        public abstract object Icon { get; }
        /// <summary>
        /// Ignores offset and returns all of Text, so TextLine in a FindResult built for these
        /// elements holds the full text.
        /// </summary>
        public override string GetLineTextAtOffset(int? offset = null)
        {
            return Text;
        }

        protected V3SSeekableElementBase(IDocumentSeekable document) : base(document)
        {
        }

        public abstract void Navigate(FindResult result);
    }
}
