#!/bin/bash
# Installs and starts what Dice needs on Debian (every machine starts new): Mono, Xvfb,
# gcc for the user32 stand-in, a Japanese font, and CUPS with cups-pdf as the default printer
# (Form1's constructor reads the printer settings and throws when there is no printer);
# poppler-utils lets the tests read the printed PDFs.
set -e
need=""
for p in mono-complete xvfb xauth gcc fonts-ipafont-gothic cups cups-bsd printer-driver-cups-pdf poppler-utils; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
if ! pgrep -x cupsd >/dev/null; then
  /usr/sbin/cupsd
  for i in $(seq 30); do lpstat -r | grep -q "is running" && break; sleep 1; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
[ "$(lpstat -d 2>/dev/null)" = "system default destination: PDF" ] || lpadmin -d PDF
