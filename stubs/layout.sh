#!/bin/sh
# Off Windows, lays out an output folder ($1) for the given code's Windows paths:
# - libwinstub.so, the user32/wininet stand-in (winstub.c);
# - for each shipped data file a/b/c, the literal names "\a\b\c" and "a\b\c" that paths built with
#   backslashes name on Linux, as links to the real file;
# - C:/WINDOWS/Fonts/simsun.ttc, the PDF font, as a link to Debian's AR PL UMing (fonts-arphic-uming).
set -e
out=$1
here=$(dirname "$0")
gcc -shared -fPIC -o "$out/libwinstub.so" "$here/winstub.c"
cd "$out"
find Seting Images Person House music -type f 2>/dev/null | while read -r f; do
    name=$(printf '%s' "$f" | tr '/' '\\')
    ln -sfn "$f" "$name"
    ln -sfn "$f" "\\$name"
done
mkdir -p C:/WINDOWS/Fonts
ln -sfn /usr/share/fonts/truetype/arphic/uming.ttc C:/WINDOWS/Fonts/simsun.ttc
