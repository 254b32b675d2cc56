#!/usr/bin/env bash
# setup.sh: installs what the program needs on Debian (run as root; safe to run again).
# Mono with Windows Forms, libgdiplus, Xvfb, CUPS with the cups-pdf printer (the printer's
# stand-in), the Liberation fonts and a fontconfig alias for "Microsoft Sans Serif".
set -eu
export DEBIAN_FRONTEND=noninteractive
pakete="mono-runtime mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth cups cups-pdf fonts-liberation locales"
fehlt=""
for p in $pakete; do
	dpkg -s "$p" >/dev/null 2>&1 || fehlt="$fehlt $p"
done
if [ -n "$fehlt" ]; then
	apt-get update
	apt-get install -y --no-install-recommends $fehlt
fi

# Deutsche Locale (Dezimalkomma)
if ! locale -a 2>/dev/null | grep -qi '^de_DE\.utf8$'; then
	sed -i 's/^# *\(de_DE.UTF-8 UTF-8\)/\1/' /etc/locale.gen
	grep -q '^de_DE.UTF-8 UTF-8' /etc/locale.gen || echo 'de_DE.UTF-8 UTF-8' >> /etc/locale.gen
	locale-gen
fi

# Schrift-Alias: "Microsoft Sans Serif" -> "Liberation Sans"
mkdir -p /etc/fonts/conf.d
cat > /etc/fonts/conf.d/60-mandel-sans.conf <<'XML'
<?xml version="1.0"?>
<!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig>
	<alias binding="same">
		<family>Microsoft Sans Serif</family>
		<prefer><family>Liberation Sans</family></prefer>
	</alias>
</fontconfig>
XML
fc-cache -f >/dev/null 2>&1 || true

# CUPS mit dem cups-pdf-Drucker als Standard
if ! pgrep -x cupsd >/dev/null; then
	cupsd
	for i in $(seq 1 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
	lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d PDF
