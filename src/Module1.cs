using System.Runtime.InteropServices;

struct C
{
}

static class Module1
{
    // C's deleting destructor: frees pC when the lowest bit of flags is set
    public static unsafe void Delete(C* pC, int flags)
    {
        // Bit 0 clear frees nothing, so pC stays owned by the caller.
        if ((flags & 1) != 0)
            NativeMemory.Free(pC);
    }
}
