namespace o1i4fgeCuAC7yiyYoKV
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
