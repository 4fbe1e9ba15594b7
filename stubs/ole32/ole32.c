/* Stand-in for Windows' ole32.dll under Mono: its CoCreateInstance, which Mono calls for `new` on a
   COM class, asks the factory that stubs/Instrument registers (Instrument.Com.Register) for the
   object of that class id. Built by stubs/Instrument/Instrument.csproj as libole32.so. */
typedef int (*factory_t)(const void *clsid, const void *iid, void **obj);
static factory_t factory;

void SetComFactory(factory_t f) { factory = f; }

int CoCreateInstance(const void *clsid, void *outer, unsigned context, const void *iid, void **obj)
{
    return factory ? factory(clsid, iid, obj) : (int)0x80040154; /* REGDB_E_CLASSNOTREG */
}
