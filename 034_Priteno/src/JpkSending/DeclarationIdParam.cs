namespace JpkSending
{
    internal class DeclarationIdParam<TDeclarationId>
    {
        public DeclarationIdParam(TDeclarationId declarationId)
        {
            DeclarationId = declarationId;
        }

        public TDeclarationId DeclarationId { get; }
    }
}
