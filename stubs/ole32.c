/* Stand-in for the COM runtime's class activation (ole32), which this machine lacks: built as
   libole32.so, it keeps the class factories registered through CoRegisterClassObject and
   creates objects from them in CoCreateInstance. */
#include <string.h>

typedef struct { unsigned char bytes[16]; } GUID;
typedef int (*QueryInterfaceFn)(void *self, const GUID *iid, void **out);
typedef int (*CreateInstanceFn)(void *self, void *outer, const GUID *iid, void **out);

static const GUID IID_IClassFactory = {{1, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static struct { GUID clsid; void *factory; } classes[16];
static int count;

int CoRegisterClassObject(const GUID *clsid, void *unk, unsigned ctx, unsigned flags, unsigned *cookie)
{
    int i = 0;
    while (i < count && memcmp(&classes[i].clsid, clsid, sizeof(GUID)) != 0)
        i++;
    if (i == 16)
        return 0x80004005; /* E_FAIL */
    void *factory = 0;
    int hr = (*(QueryInterfaceFn **)unk)[0](unk, &IID_IClassFactory, &factory);
    if (hr < 0)
        return hr;
    classes[i].clsid = *clsid;
    classes[i].factory = factory;
    if (i == count)
        count++;
    *cookie = i + 1;
    return 0;
}

int CoCreateInstance(const GUID *clsid, void *outer, unsigned ctx, const GUID *iid, void **out)
{
    for (int i = 0; i < count; i++)
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return (*(CreateInstanceFn **)classes[i].factory)[3](classes[i].factory, outer, iid, out);
    *out = 0;
    return 0x80040154; /* REGDB_E_CLASSNOTREG */
}
