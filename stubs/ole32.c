/* Stand-in for the class activation of the COM runtime (ole32.dll), so that Mono's
   `new BeldeTec()` can create the control on Linux. Built by EvviLix.Stubs.csproj into
   libole32.so. The control stand-in hands its creator over with RegisterClassCreator;
   CoCreateInstance asks that creator for the class and then for the wanted interface. */
#include <stddef.h>
#include <stdint.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
typedef HRESULT (*ClassCreator)(const GUID *clsid, void **unknown);
typedef HRESULT (*QueryInterfaceFn)(void *self, const GUID *iid, void **object);
typedef uint32_t (*ReleaseFn)(void *self);

#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static ClassCreator creator;

void RegisterClassCreator(ClassCreator newCreator)
{
    creator = newCreator;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **object)
{
    void *unknown = NULL;
    void **vtable;
    HRESULT hr;

    (void)outer;
    (void)context;
    *object = NULL;
    if (creator == NULL)
        return REGDB_E_CLASSNOTREG;
    hr = creator(clsid, &unknown);
    if (hr < 0)
        return hr;
    vtable = *(void ***)unknown;
    hr = ((QueryInterfaceFn)vtable[0])(unknown, iid, object);
    ((ReleaseFn)vtable[2])(unknown);
    return hr;
}
