// Stand-in for the maker's native core kernel (not the real one): the shared object model's
// registry, text, and the core entries that do more than keep and return.
#include "kernel.h"

PENDING(EvdaRexCore)

static std::map<std::string, std::string>& bases() { static std::map<std::string, std::string> b; return b; }
API void evx_base(const char* cls, const char* base) { bases()[cls] = base; }
API bool evx_isa(const std::string& kind, const std::string& cls) {
  for (std::string k = kind; !k.empty();) {
    if (k == cls) return true;
    auto i = bases().find(k);
    k = i == bases().end() ? "" : i->second;
  }
  return false;
}

// Text: kept as UTF-16, handed back as a pointer to it.
API void* CSharp_new_Base_UTF16String__SWIG_0(const char16_t* t) { P x = make("Base_UTF16String"); if (t) x->s = t; return ret(x); }
API const char16_t* CSharp_Base_UTF16String_Data(void* h) { return O(h)->s.c_str(); }
API int CSharp_Base_UTF16String_Length(void* h) { return (int)O(h)->s.size(); }
API B CSharp_Base_UTF16String_IsEmpty(void* h) { return O(h)->s.empty(); }
