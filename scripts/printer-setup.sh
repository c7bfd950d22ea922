#!/usr/bin/env bash
# Installs and starts CUPS with a PDF printer named "PDF" (cups-pdf), the printer the programs and the print tests
# use. Each job printed on it lands as a PDF file in /var/spool/cups-pdf/<user>/ (its name ends in job_<id>.pdf),
# whose pages `pdftoppm -png` turns into images. Raw label printing (EPL/ZPL) needs no spooler: it is written to
# $RAW_PRINTER_OUT/<printer>.prn by Common.Printer.Zebra.WinDrvPort.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
sudo=""
[ "$(id -u)" -ne 0 ] && command -v sudo >/dev/null 2>&1 && sudo="sudo"

need=""
for p in cups printer-driver-cups-pdf poppler-utils; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  $sudo apt-get update -qq
  $sudo apt-get install -y -qq $need >/dev/null
fi

# One fixed folder per user (not the user's home), and the job id in every file name so no print overwrites another.
$sudo sed -i -e 's|^#\?Out .*|Out /var/spool/cups-pdf/${USER}|' -e 's|^#\?Label .*|Label 2|' /etc/cups/cups-pdf.conf

if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  $sudo /usr/sbin/cupsd
  for _ in $(seq 1 30); do
    lpstat -r 2>/dev/null | grep -q "is running" && break
    sleep 0.5
  done
fi

if ! lpstat -v PDF >/dev/null 2>&1; then
  $sudo lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
fi
$sudo cupsenable PDF
$sudo cupsaccept PDF
$sudo lpadmin -d PDF
lpstat -v PDF
