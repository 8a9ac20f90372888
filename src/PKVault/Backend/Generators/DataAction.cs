/*
 * Subclasses implement the protected Execute, and callers reach it only through
 * ExecuteWithPayload, which passes input and flags through unchanged.
 */
namespace PKVault.Backend.Generators;

public abstract class DataAction<I>
{
    protected abstract Task<DataActionPayload> Execute(I input, DataUpdateFlags flags);

    public async Task<DataActionPayload> ExecuteWithPayload(I input, DataUpdateFlags flags)
    {
        return await Execute(input, flags);
    }
}
