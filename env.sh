# Settings for the start command, the examples and the tests, in one place: source it (. ./env.sh).
# The code joins paths with backslashes and takes its data folders from PUBLIC and ALLUSERSPROFILE;
# under Mono these point at folders of this machine, and Mono's registry store lives beside them.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
export MONO_IOMAP=all
export PUBLIC="$ROOT/.run/Public"
export ALLUSERSPROFILE="$ROOT/.run/ProgramData"
export MONO_REGISTRY_PATH="$ROOT/.run/registry"
mkdir -p "$PUBLIC" "$ALLUSERSPROFILE" "$MONO_REGISTRY_PATH"
# Mono's SerialPort can't open the injector stand-in's pseudo-terminal without this preloaded library.
[ "$ROOT/.run/libttyshim.so" -nt "$ROOT/stubs/InjectorDevice/ttyshim.c" ] ||
    gcc -O2 -Wall -shared -fPIC -o "$ROOT/.run/libttyshim.so" "$ROOT/stubs/InjectorDevice/ttyshim.c" -ldl
export LD_PRELOAD="$ROOT/.run/libttyshim.so"
# The installation check reads HKLM\SOFTWARE\Telrelio Belroren, value szSynerJYRootDir (a folder that must exist);
# Mono keeps HKLM under MONO_REGISTRY_PATH, so point it at this checkout.
KEY="$MONO_REGISTRY_PATH/LocalMachine/software/telrelio belroren"
mkdir -p "$KEY" && printf '<values>\n<value name="szSynerJYRootDir" type="string">%s</value>\n</values>\n' "$ROOT" > "$KEY/values.xml"
