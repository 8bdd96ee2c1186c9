namespace JpkAccessCheck
{
    internal class OperatorParams<TOperatorId>
    {
        public OperatorParams(TOperatorId operatorId)
        {
            OperatorId = operatorId;
        }

        public TOperatorId OperatorId { get; }
    }
}
